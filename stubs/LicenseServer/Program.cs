// Stand-in for the licence server, which can't be had here. It listens on the loopback address
// and port that the program's HelpUrl setting names by default (or on the prefix given as its
// first argument), reads each POST body as JSON and always refuses: every answer is JSON of the
// shape ActivationForm reads, with success false and a message, and never carries data or a
// signature. It activates nothing.
using System.Net;
using System.Text.Json;

string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine($"Licence server stand-in listening on {prefix}; it refuses every activation.");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    int status;
    string message;
    if (context.Request.HttpMethod != "POST")
    {
        status = 405;
        message = "This licence server stand-in takes only POST requests.";
    }
    else
    {
        using var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding);
        try
        {
            using JsonDocument request = JsonDocument.Parse(reader.ReadToEnd());
            status = 200;
            message = "This licence server is a stand-in that activates nothing: the key was not activated.";
        }
        catch (JsonException)
        {
            status = 400;
            message = "The request body is not JSON.";
        }
    }

    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url?.AbsolutePath} -> {status}, refused");
    byte[] reply = JsonSerializer.SerializeToUtf8Bytes(new { success = false, message });
    context.Response.StatusCode = status;
    context.Response.ContentType = "application/json";
    context.Response.OutputStream.Write(reply);
    context.Response.Close();
}
