/*
 * Defines a plain holder of two strings with public setters and no validation, so either may stay
 * null until assigned.
 */
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;
using Dapper;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Utilities.Encoders;

namespace GarraBex
{
    public class KasaTipSecenek
    {

        public string Text { get; set; }
        /// <summary>
        /// Nothing here ties Value to Text or keeps values unique.
        /// </summary>
        public string Value { get; set; }
    }
}
