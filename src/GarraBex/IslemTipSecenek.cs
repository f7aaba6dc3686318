/*
 * Holds one selectable choice as a string identifier and display name.
 */
using Dapper;

namespace GarraBex
{
    public class IslemTipSecenek
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
