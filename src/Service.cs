/*
 * Keeps one connection to the game server and moves its replies and pushes onto the frame loop.
 * Requests and pushes from the client become queued actions that Update runs. Push handlers are
 * stored by route and attached to every new client in Connect, so they may be registered before
 * connecting. Awake reads the gateway address.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Google.Protobuf;
using Pomelo.DotNetClient;
using UnityEngine;

/// <summary>
/// 与服务器的连接。回复和推送在 socket 线程收到，排队后在 Update（帧循环）里交给回调。
/// 第一次用 Service.inst 时自己建 GameObject。
/// </summary>
public class Service : MonoBehaviour
{
    static Service _inst;
    public static Service inst
    {
        get
        {
            if (_inst == null)
                _inst = new GameObject("Service").AddComponent<Service>();
            return _inst;
        }
    }

    // 网关地址，来自 Resources/settings.json
    public string host;
    public int port;

    PomeloClient client;
    readonly Dictionary<string, Action<Message>> handlers = new Dictionary<string, Action<Message>>();
    readonly ConcurrentQueue<Action> received = new ConcurrentQueue<Action>();

    void Awake()
    {
        string path = Path.Combine(AppContext.BaseDirectory, "Resources", "settings.json");
        JsonElement settings = JsonDocument.Parse(File.ReadAllText(path)).RootElement;
        host = settings.GetProperty("host").GetString();
        port = settings.GetProperty("port").GetInt32();
    }

    public bool Connect(string host, int port)
    {
        // Drops any earlier client first, so only one connection feeds the queue.
        Disconnect();
        client = new PomeloClient();
        if (!client.connect(host, port))
        {
            client = null;
            return false;
        }
        // Routes registered while disconnected are attached here, because on only attaches when a
        // client exists.
        foreach (string route in handlers.Keys)
            client.on(route, OnPush);
        return true;
    }

    public void Disconnect()
    {
        if (client != null)
            client.disconnect();
        client = null;
    }

    // 未连接时请求被丢弃，回调不会来
    public void request(string route, IMessage message, Action<Message> callback)
    {
        if (client == null)
            return;
        // A null message is sent as an empty body.
        byte[] body = message == null ? new byte[0] : message.ToByteArray();
        client.request(route, body, m => received.Enqueue(() =>
        {
            if (callback != null)
                callback(m);
        }));
    }

    // 每个路由一个处理者，后注册的替换先注册的
    public void on(string route, Action<Message> handler)
    {
        handlers[route] = handler;
        if (client != null)
            client.on(route, OnPush);
    }

    void OnPush(Message m)
    {
        received.Enqueue(() =>
        {
            Action<Message> handler;
            // The handler is looked up when the action runs, so a handler replaced after the push
            // arrived still receives it.
            if (handlers.TryGetValue(m.route, out handler))
                handler(m);
        });
    }

    void Update()
    {
        Action a;
        // Runs every queued action, including ones added while draining.
        while (received.TryDequeue(out a))
            a();
    }

    void OnDestroy()
    {
        Disconnect();
    }
}
