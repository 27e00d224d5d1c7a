// Stand-in for the Reviso accounting REST service that the TS export (Lorbemex.TS.ComConvertToReviso)
// calls, under /reviso and, for its test mode, /reviso/test. JSON in and out; errors are
// {message, errorCode} with a 4xx status. What the agreements send is kept in memory only.
//
//   X-AppSecretToken on every call: one of data/reviso.json "appSecretTokens".
//   X-AgreementGrantToken: given by signup or login, names the agreement.
//   POST /signup   {signup: {CompanyName, VATNumber, User, ...}, company, sendContract}
//                  -> 201 {agreementNumber, userName, password, agreementGrantToken, idPdI, contractPath}
//   POST /login    {agreementNumber, userName, password} -> {agreementGrantToken}
//   GET  /agreements/{n}/contract   the signup data kept as the contract (only with sendContract)
//   PUT  /company  the agreement's company data
//   POST /{resource}  one record, or {collection: [...]} (all or none); a number key that is 0 or
//                  missing gets the next free number, a key already in use is refused
//   GET  /{resource}  {collection}: the lookup table of data/reviso.json (the app secret is enough),
//                  then what the agreement has sent
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WebServicesStandIn;

public class Reviso
{
    class Agreement
    {
        public int Number;
        public string UserName, Password;
        public JsonNode Company, Contract;
        public Dictionary<string, List<JsonNode>> Records = new();
    }

    static readonly Dictionary<string, string> Keys = new()
    {
        ["accounting-years"] = "year", ["products"] = "productNumber", ["customers"] = "customerNumber", ["delivery-locations"] = null,
        ["tender-contracts"] = "tenderContractNumber", ["suppliers"] = "supplierNumber", ["vouchers"] = null, ["opening-balances"] = null,
        ["units"] = "unitNumber", ["accounts"] = "accountNumber", ["vat-accounts"] = "vatCode", ["bank-accounts"] = "paymentBankAccountNumber",
        ["number-series"] = "numberSeriesNumber",
    };

    readonly JsonObject _data;
    readonly List<Agreement> _agreements = new();
    readonly Dictionary<string, Agreement> _tokens = new();

    public Reviso(string dataDirectory) => _data = JsonNode.Parse(File.ReadAllText(Path.Combine(dataDirectory, "reviso.json"))).AsObject();

    public void Map(IEndpointRouteBuilder app)
    {
        foreach (string root in new[] { "/reviso", "/reviso/test" })
        {
            app.MapPost(root + "/signup", Signup);
            app.MapPost(root + "/login", Login);
            app.MapGet(root + "/agreements/{number}/contract", (int number, HttpRequest r) => Call(r, true, a =>
                a.Number == number && a.Contract != null ? Results.Json(a.Contract) : Error(404, "NotFound", $"Nessun contratto per l'accordo {number}")));
            app.MapPut(root + "/company", async (HttpRequest r) => { var body = await Body(r); return Call(r, true, a => { a.Company = body; return Results.Json(body); }); });
            app.MapGet(root + "/{resource}", Get);
            app.MapPost(root + "/{resource}", Post);
        }
    }

    static IResult Error(int status, string code, string message) => Results.Json(new { message, errorCode = code }, statusCode: status);

    static async Task<JsonNode> Body(HttpRequest r)
    {
        try { return await JsonNode.ParseAsync(r.Body); } catch (JsonException) { return null; }
    }

    /// <summary>Checks the app secret and, when asked, the grant token, then runs the call under the lock.</summary>
    IResult Call(HttpRequest r, bool granted, Func<Agreement, IResult> call)
    {
        lock (_agreements)
        {
            if (!_data["appSecretTokens"].AsArray().Any(t => (string)t == r.Headers["X-AppSecretToken"]))
                return Error(401, "AppSecretTokenInvalid", "Token segreto dell'applicazione mancante o non valido");
            _tokens.TryGetValue(r.Headers["X-AgreementGrantToken"].ToString(), out Agreement agreement);
            if (granted && agreement == null)
                return Error(401, "AgreementGrantTokenInvalid", "Token di concessione dell'accordo mancante o non valido");
            return call(agreement);
        }
    }

    string Grant(Agreement a)
    {
        string token = State.NewSecret(20);
        _tokens[token] = a;
        return token;
    }

    async Task<IResult> Signup(HttpRequest r)
    {
        JsonNode body = await Body(r), signup = body?["signup"];
        return Call(r, false, _ =>
        {
            if (string.IsNullOrWhiteSpace((string)signup?["CompanyName"]) || string.IsNullOrWhiteSpace((string)signup?["VATNumber"]) || string.IsNullOrWhiteSpace((string)signup?["User"]))
                return Error(400, "SignupInvalid", "Ragione sociale, partita IVA e utente obbligatori per l'iscrizione");
            var a = new Agreement { Number = 700001 + _agreements.Count, UserName = (string)signup["User"], Password = State.NewSecret(6), Company = body["company"] };
            bool contract = (bool?)body["sendContract"] == true;
            if (contract) a.Contract = signup.DeepClone();
            _agreements.Add(a);
            Console.WriteLine($"reviso: accordo {a.Number} per {(string)signup["CompanyName"]}");
            return Results.Json(new
            {
                agreementNumber = a.Number, userName = a.UserName, password = a.Password, agreementGrantToken = Grant(a),
                idPdI = contract ? a.Number : 0, contractPath = contract ? $"https://{r.Host}{r.Path.Value[..^"signup".Length]}agreements/{a.Number}/contract" : null
            }, statusCode: 201);
        });
    }

    async Task<IResult> Login(HttpRequest r)
    {
        JsonNode body = await Body(r);
        return Call(r, false, _ =>
        {
            Agreement a = _agreements.FirstOrDefault(x => x.Number.ToString() == body?["agreementNumber"]?.ToString()
                && x.UserName.Equals((string)body["userName"], StringComparison.OrdinalIgnoreCase) && x.Password == (string)body["password"]);
            return a == null ? Error(401, "LoginFailed", "Accordo, utente o password non validi") : Results.Json(new { agreementGrantToken = Grant(a) });
        });
    }

    IResult Get(string resource, HttpRequest r)
    {
        JsonArray table = _data["tables"][resource]?.AsArray();
        if (table == null && !Keys.ContainsKey(resource)) return Error(404, "NotFound", $"Risorsa sconosciuta: {resource}");
        return Call(r, table == null, a => Results.Json(new { collection = All(table, a, resource) }));
    }

    static List<JsonNode> All(JsonArray table, Agreement a, string resource) =>
        (table ?? []).Concat(a != null && a.Records.TryGetValue(resource, out var kept) ? kept : []).ToList();

    async Task<IResult> Post(string resource, HttpRequest r)
    {
        if (!Keys.TryGetValue(resource, out string key)) return Error(404, "NotFound", $"Risorsa sconosciuta: {resource}");
        JsonNode body = await Body(r);
        return Call(r, true, a =>
        {
            var records = body?["collection"] is JsonArray c ? c.Select(x => x?.DeepClone()).ToList() : [body?.DeepClone()];
            if (records.Count == 0 || records.Any(x => x is not JsonObject))
                return Error(400, "InvalidBody", "Il corpo deve essere un oggetto JSON o una collection di oggetti");
            var all = All(_data["tables"][resource]?.AsArray(), a, resource);
            foreach (JsonNode record in key == null ? [] : records)
            {
                JsonNode value = record[key];
                if (value == null || value.ToJsonString() == "0")
                    record[key] = all.Select(x => x?[key]?.GetValueKind() == JsonValueKind.Number ? (long)x[key] : 0).DefaultIfEmpty(0).Max() + 1;
                else if (all.Any(x => x?[key]?.ToJsonString() == value.ToJsonString()))
                    return Error(400, "DuplicateKey", $"{resource}: {key} {value} già presente");
                all.Add(record);
            }
            if (!a.Records.TryGetValue(resource, out var kept)) a.Records[resource] = kept = new();
            kept.AddRange(records);
            Console.WriteLine($"reviso: accordo {a.Number}, {resource} +{records.Count}");
            return Results.Json(body?["collection"] is JsonArray ? new { collection = records } : records[0], statusCode: 201);
        });
    }
}
