/*
 * Each message built here goes through RoundTrip, which sends it through binary, JSON, Clone and
 * MergeFrom, asserts equality each time and returns the JSON so callers can check its text. User
 * fills scalar, nested, repeated and map fields, so every field kind is exercised.
 */
using Google.Protobuf;
using Server;
using Unity;
using Xunit;

public class ProtocolTests
{
    // Bytes and JSON (through the descriptor) both give back an equal message; so do Clone and MergeFrom.
    static string RoundTrip<T>(T m) where T : IMessage<T>, new()
    {
        // The parser is built from a factory rather than the generated static Parser, so one
        // generic method serves every type.
        Assert.Equal(m, new MessageParser<T>(() => new T()).ParseFrom(m.ToByteArray()));
        string json = JsonFormatter.Default.Format(m);
        Assert.Equal(m, JsonParser.Default.Parse<T>(json));
        Assert.Equal(m, m.Clone());
        var merged = new T();
        merged.MergeFrom(m);
        Assert.Equal(m, merged);
        return json;
    }

    static PRO_UserInfo User(uint uid)
    {
        // Nested and repeated fields are set in the initializer; the map fields are filled after
        // it by index.
        var u = new PRO_UserInfo { Uid = uid, UserName = "阿" + uid, BornForce = new PRO_Vector2D { X = 1.5f, Y = -2 },
            Update = new PRO_UserUpdate { Pos = new PRO_Vector2D { X = 3 }, Score = 40, EatenExpFoods = { 5, 6 } } };
        u.Avatars[1] = 2010003;
        u.Buff[2] = 900;
        return u;
    }

    [Fact]
    public void EachProtoFileRoundTripsThroughBytesAndJson()
    {
        // JsonFormatter writes map keys as strings, so the integer key 1 appears as "1".
        Assert.Contains("\"avatars\": { \"1\": 2010003 }", RoundTrip(User(7)));

        var frame = new onFrame { Index = 3, Update = { User(7), User(8) }, TeamScore = { 10, 20 }, SpawnExpFoods = { 4 },
            Physic = { new PRO_Physics { Uid = 1, Cfgid = 30001, Pos = new PRO_Vector2D { Y = 2 }, Hidden = true } },
            Kill = { new PRO_Kill { Killer = new PRO_KillInfo { Id = 7, KillInOnce = 2 }, Death = new PRO_KillInfo { Id = 8 }, IsFirstBlood = true } } };
        // The repeated update list keeps its order in JSON.
        Assert.Contains("\"update\": [ { \"uid\": 7", RoundTrip(frame));
        var over = new onGameOver { Team = { new TeamScore { Team = 1, Score = 9 } } };
        over.Results[7] = new PRO_GameResult { Id = 7, Rank = 1, Reward = { new ItemNum { ConfigId = 1020001, Num = 100 } } };
        RoundTrip(over);

        RoundTrip(new Server.Gate.Handler.queryEntry { Uid = 7, Port = 3014, Host = "127.0.0.1", Token = "t" });
        RoundTrip(new Client.Area.Handler.control { Control = 5 });
        RoundTrip(new Server.Game.Handler.queryItem { Item = { new ShopItem { Item = { new ItemNum { ConfigId = 2010002, Num = 1 } },
            Cost1 = { new Cost { ConfigId = 1020001, Num = 100 } } } } });
        RoundTrip(new Client.Game.Handler.rename { Name = "新名字" });
        RoundTrip(new Settings { SceneSize = new Vecotor2 { X = 40, Y = 20 }, BornForce = new Rect { Width = 2 }, QuickCD = 1.5f });
        RoundTrip(new Body { Id = 1, Pos = new Vecotor2 { X = 1 }, Colliders = { new MyCollider() }, Veloity = new Rect { X = 1 } });
    }
}
