// Stand-in for the DorriNex web services: hub read v7 and write v7, anagrafica v3, e-fattura v1,
// auth v1, messages v1, Liquidazione IVA v2, the FSM10 conversion REST call and TsInterface;
// the Reviso REST service under /reviso and /reviso/test (Reviso.cs, data/reviso.json);
// the CCT user-authentication and file-transfer SOAP services under /cct (Cct.cs).
// HTTPS on 127.0.0.1 only.
//
//   WebServices [PORT] [--cert server.pem --key server.key | --cert server.pfx [--password P]]
//               [--state state.json] [--data DIR]
//
// PORT defaults to 8443; the certificate to cert/server.pem + cert/server.key beside the project
// (made by make-cert.sh), or WEBSERVICES_CERT/WEBSERVICES_KEY; --state (or WEBSERVICES_STATE) keeps
// the state across restarts; --data (default: data/ beside the program) holds anagrafica.json and
// efattura.json.
//
// Every SOAP service answers on any path (dispatch is on the body element): suggested URLs
//   https://127.0.0.1:8443/hub/read/v7  and  /hub/write/v7  (HubServiceUri "read|write", or one of them)
//   /anagrafica/v3, /efattura/v1, /auth/v1, /messages/v1, /liquidazione/v2, /tsinterface
//   POST /fsm10/convert (JSON {hubid, id, token} -> {hubid_source, xml})
//   GET  /liquidazione/v2/ricevute/{hubId} (receipt of a Liquidazione IVA submission)
//
// Sign-in: getNonce gives a one-use nonce for the id; verifyDigest gives a token for that id. For an
// id listed in data/anagrafica.json "credenziali" the digest must be
// sha256hex(sha256hex(lower(id)+secret)+nonce); any other id signs in with any 64-hex digest.
// Every other SOAP call (and FSM10) needs auth.id with a token issued to it, else an
// authentication fault (Liquidazione IVA answers isError=true).
//
// Hub documents (no tenant separation: filters narrow the view). Status history "HUB":
//   uploadFiles            -> CARICATO (flow CSV with extraData flowType=IMPEXP is stored as IMPEXP;
//                             a file with the hubId of a SCARTATO/ERRORE document re-sends that document)
//   the hub's processing, done for every CARICATO document at the start of every later call:
//     empty file, malformed XML, SDI/SELFSEND XML that is not a FatturaElettronica*, PEC/EMAIL
//     recipient without '@'                     -> SCARTATO (SDI: message NS)
//     SDI, B2B   -> REGISTRATO, CONTROLLATO, INVIATO, A_DISPOSIZIONE (receiptDate; SDI: sdiId, message RC)
//     SELFSEND   -> REGISTRATO, CONTROLLATO, A_DISPOSIZIONE (receiptDate)
//     PEC, EMAIL -> REGISTRATO, CONTROLLATO, INVIATO
//     STORE      -> REGISTRATO, CONSERVATO;  IMPEXP -> REGISTRATO, CONTROLLATO
//     extraData cctAutoUpload=true: "CCT" ARCHIVIATO, or CCT ERRORE without fatturaEmessa.periodoImposta
//   confirmDownloads       A_DISPOSIZIONE -> RICEVUTO (already past it: unchanged)
//   acceptFiles/rejectFiles A_DISPOSIZIONE or RICEVUTO -> ACCETTATO / RIFIUTATO (reason required
//                             to reject; SDI: message NE with EC01/EC02)
//   shareFile              -> CONDIVISO, and the document then matches recipientIds = availableToId
//   sendAction CCT_UPLOAD  -> "CCT" ARCHIVIATO (fatturaRicevuta.periodoImposta required, once only)
// Filters: recipientIds/senderIds "X-ALL" match X and X-<office>; recipientIds also match shares.
// Write faults are validationException {code, message}; unknown documents are validation faults too.
using System.Net;
using System.Security.Cryptography.X509Certificates;
using WebServicesStandIn;

int port = 8443;
string cert = Environment.GetEnvironmentVariable("WEBSERVICES_CERT"), key = Environment.GetEnvironmentVariable("WEBSERVICES_KEY");
string password = null, stateFile = Environment.GetEnvironmentVariable("WEBSERVICES_STATE");
string data = Path.Combine(AppContext.BaseDirectory, "data");
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--cert": cert = args[++i]; break;
        case "--key": key = args[++i]; break;
        case "--password": password = args[++i]; break;
        case "--state": stateFile = args[++i]; break;
        case "--data": data = args[++i]; break;
        default: port = int.Parse(args[i]); break;
    }
}
if (string.IsNullOrEmpty(cert))
{
    string dir = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "cert"));
    (cert, key) = (Path.Combine(dir, "server.pem"), Path.Combine(dir, "server.key"));
}
X509Certificate2 certificate = string.IsNullOrEmpty(key)
    ? X509CertificateLoader.LoadPkcs12FromFile(cert, password)
    : X509Certificate2.CreateFromPemFile(cert, key);

var builder = WebApplication.CreateSlimBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(k =>
{
    k.Limits.MaxRequestBodySize = 200 * 1024 * 1024;
    k.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(certificate));
});
var app = builder.Build();
var services = new Services(State.Load(stateFile), data);

app.MapGet("/", () => "DorriNex web services stand-in: POST SOAP to any path, POST /fsm10/convert, GET /liquidazione/v2/ricevute/{hubId}\n");
app.MapPost("/fsm10/convert", services.ConvertFsm10);
app.MapGet("/liquidazione/v2/ricevute/{hubId}", services.Ricevuta);
new Reviso(data).Map(app);
new Cct().Map(app);
new Asw().Map(app);
app.MapPost("/{**path}", services.Soap);
Console.WriteLine($"DorriNex web services stand-in on https://127.0.0.1:{port}/");
app.Run();
