// Stand-in for the game's web server. It answers the game's GET requests under /OIHR/ with plain
// text, keeps what it is sent in memory and computes its replies from that. The game's URLs point
// at http://game-server.example/; with http_proxy=http://127.0.0.1:PORT the requests come here in
// absolute form, and each endpoint is matched by its path whatever the host.
using System.Security.Cryptography;
using System.Text;

public static class GameServerHost
{
    /// <summary>The latest version the server reports: the game's own SD.VerStr2.</summary>
    const string LatestVersion = "99999.5.2";

    /// <summary>Builds the server from command-line arguments; --urls picks the address.</summary>
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:5080");
        var app = builder.Build();
        var state = new ServerState();
        var gate = new object();
        var o = app.MapGroup("/OIHR");

        o.MapGet("/VERGET5.php", () => LatestVersion + "XX" + state.Weather);
        o.MapGet("/TIMESGET.php", () => DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString());
        o.MapGet("/NCHECK.php", () => "OK");
        o.MapGet("/t.php", (string? NO) =>
        {
            // The game asks for 1-3; any weather digit VERGET5 can report (0-4) is kept.
            if (NO is not ("0" or "1" or "2" or "3" or "4")) return "NG";
            state.Weather = int.Parse(NO);
            return "echo " + NO;
        });

        o.MapGet("/RANKINS.php", (string name, string? score) =>
        {
            lock (gate) state.Ranking[name] = new RankEntry { Score = ParseScore(score) };
            return "OK";
        });
        o.MapGet("/RANKUP4.php", (string name, string? score, string? RCC, string? RARE, string? STR, string? NOS) =>
        {
            lock (gate)
                state.Ranking[name] = new RankEntry
                {
                    Score = ParseScore(score), Rcc = RCC ?? "0", Rare = RARE ?? "0", Star = STR ?? "0", Time = NOS ?? "",
                };
            return "OK";
        });
        o.MapGet("/RANKGET.php", (string name, string? score) =>
        {
            lock (gate)
            {
                long own = state.Ranking.TryGetValue(name, out var e) ? e.Score : ParseScore(score);
                int rank = 1 + state.Ranking.Values.Count(r => r.Score > own);
                return rank + "位" + state.Ranking.Count + "ENDS";
            }
        });
        o.MapGet("/RANKSEARCH7.php", () => RankRows(state, gate, 0));
        o.MapGet("/RANKSEARCH7R100.php", () => RankRows(state, gate, 100));
        o.MapGet("/RANKSEARCH7R200.php", () => RankRows(state, gate, 200));

        o.MapGet("/dendou.php", (string name) =>
        {
            lock (gate)
            {
                if (!state.HallOfFame.TryGetValue(name, out var code))
                {
                    // The clear code: the entry's number and a hash of the name, in hex digits.
                    var hash = SHA256.HashData(Encoding.UTF8.GetBytes(name));
                    code = (state.HallOfFame.Count + 1).ToString("X3") + Convert.ToHexString(hash, 0, 3);
                    state.HallOfFame[name] = code;
                    state.HallOrder.Add(name);
                }
                return "OK:" + code + "LDLX";
            }
        });
        o.MapGet("/DSEARCH.php", () =>
        {
            lock (gate)
                return string.Join("#", state.HallOrder.Select((n, i) => (i + 1) + ". " + NameOnly(n)));
        });

        o.MapGet("/TAKEOVER.php", (string ui, string datas) =>
        {
            string pass;
            do pass = RandomNumberGenerator.GetString("ABCDEFGHJKMNPQRSTUVWXYZ23456789", 8);
            while (pass.Contains("NG") || pass.Contains("ALR"));
            lock (gate) state.Takeovers[ui] = new Takeover { Datas = datas, Pass = pass };
            return pass + "#END";
        });
        o.MapGet("/TAKEOVERGET.php", (string ui, string pass) =>
        {
            lock (gate)
            {
                if (!state.Takeovers.TryGetValue(ui, out var t) || t.Pass != pass) return "NG";
                if (t.Restored) return "ALR";
                t.Restored = true;
                return t.Datas;
            }
        });
        return app;
    }

    /// <summary>Starts the server in-process on the given address (port 0 picks a free one; see app.Urls).</summary>
    public static WebApplication Start(string url)
    {
        var app = Create(["--urls", url]);
        app.Start();
        return app;
    }

    static long ParseScore(string? score) => long.TryParse(score, out var s) ? s : 0;

    /// <summary>The key is the name followed by the 6-digit player id; the game drops the id too.</summary>
    static string NameOnly(string key) => key.Length > 6 ? key[..^6] : key;

    /// <summary>Up to 100 ranking rows from the given offset, best score first, each ended by '#'.</summary>
    static string RankRows(ServerState state, object gate, int skip)
    {
        lock (gate)
            return string.Concat(state.Ranking
                .OrderByDescending(r => r.Value.Score).ThenBy(r => r.Key, StringComparer.Ordinal)
                .Skip(skip).Take(100)
                .Select(r => $"{r.Key}&{r.Value.Score}XYZ{r.Value.Rcc}DRD{r.Value.Rare}YZX{r.Value.Time}#"));
    }

    sealed class ServerState
    {
        public int Weather;
        public Dictionary<string, RankEntry> Ranking = new();
        public Dictionary<string, string> HallOfFame = new();
        public List<string> HallOrder = new();
        public Dictionary<string, Takeover> Takeovers = new();
    }

    sealed class RankEntry
    {
        public long Score;
        public string Rcc = "0", Rare = "0", Star = "0", Time = "";
    }

    sealed class Takeover
    {
        public string Datas = "", Pass = "";
        public bool Restored;
    }
}
