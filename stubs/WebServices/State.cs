// Stand-in for the DorriNex web services: the hub's own state (documents, status histories, SDI
// messages, sign-in nonces and tokens, Liquidazione IVA submissions, TsInterface messages), kept in
// memory and, when a state file is given, saved as JSON after every change and read back at start.
using System.Security.Cryptography;
using System.Text.Json;

namespace WebServicesStandIn;

public class Status
{
    public string Name { get; set; }
    public long Timestamp { get; set; }
    public string Description { get; set; }
}

public class Message
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public string Description { get; set; }
    public string SdiId { get; set; }
    public string SdiType { get; set; }
    public long Timestamp { get; set; }
    public byte[] Content { get; set; }
}

public class HubDocument
{
    public string HubId { get; set; }
    public string BatchId { get; set; }
    public string PackageId { get; set; }
    public string TransmitterId { get; set; }
    public string SenderId { get; set; }
    public string SenderName { get; set; }
    public string RecipientId { get; set; }
    public string FlowType { get; set; }
    public string FileId { get; set; }
    public string FileName { get; set; }
    public string FileDate { get; set; }
    public string Annotation { get; set; }
    public byte[] Content { get; set; }
    public Dictionary<string, byte[]> Attachments { get; set; } = new();
    public Dictionary<string, string> ExtraData { get; set; } = new();
    public long? ReceiptDate { get; set; }
    public string SdiId { get; set; }
    public List<Status> Hub { get; set; } = new();
    public List<Status> Cct { get; set; } = new();
    public List<string> SharedWith { get; set; } = new();
    public List<Message> Messages { get; set; } = new();

    public string HubStatus => Hub.Count == 0 ? null : Hub[^1].Name;
    public long LastChange => Math.Max(Hub.Count == 0 ? 0 : Hub[^1].Timestamp, Cct.Count == 0 ? 0 : Cct[^1].Timestamp);
}

public class Adempimento
{
    public string HubId { get; set; }
    public string SdiId { get; set; }
    public string CodiceFiscale { get; set; }
    public string SenderId { get; set; }
    public string FileName { get; set; }
    public bool Firmato { get; set; }
    public long Timestamp { get; set; }
}

public class TsMessage
{
    public string Id { get; set; }
    public string Head { get; set; }
    public string Body { get; set; }
    public string Mac { get; set; }
    public long Timestamp { get; set; }
}

public class State
{
    public List<HubDocument> Documents { get; set; } = new();
    public Dictionary<string, string> Nonces { get; set; } = new();
    public Dictionary<string, string> Tokens { get; set; } = new();
    public List<Adempimento> Adempimenti { get; set; } = new();
    public List<TsMessage> TsMessages { get; set; } = new();
    public long LastTimestamp { get; set; }
    public long LastSdiId { get; set; } = 4000000;
    public long LastMessageId { get; set; }

    static string _file;

    public static State Load(string file)
    {
        _file = file;
        return file != null && File.Exists(file) ? JsonSerializer.Deserialize<State>(File.ReadAllText(file)) : new State();
    }

    public void Save()
    {
        if (_file == null) return;
        File.WriteAllText(_file + ".tmp", JsonSerializer.Serialize(this));
        File.Move(_file + ".tmp", _file, true);
    }

    /// <summary>Epoch milliseconds, strictly increasing, so every change has its own instant.</summary>
    public long Now() => LastTimestamp = Math.Max(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), LastTimestamp + 1);

    public static string NewSecret(int bytes) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant();
}
