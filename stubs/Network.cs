// Stand-in for Unity's legacy networking (Network, NetworkView, NetworkPlayer, RPCMode,
// NetworkDisconnection, MasterServer). Two runs of the example on this machine are joined by one
// TCP connection on the loopback address: the host is player 0, the joiner player 1. Incoming
// messages are handled in order at the start of a frame. No master server or NAT is involved.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	/// <summary>
	/// Only two of Unity's RPC modes exist here. Unity also has Server, OthersBuffered and
	/// AllBuffered.
	/// </summary>
	public enum RPCMode { Others, All }
	public enum NetworkDisconnection { LostConnection, Disconnected }

	public struct NetworkPlayer
	{
		internal int id;
		public override string ToString() { return id.ToString(); }
	}

	public static class Network
	{
		sealed class Peer
		{
			public int id;
			public bool joined;
			public TcpClient socket;
			public BinaryWriter writer;
		}

		static TcpListener listener;
		static readonly List<Peer> peers = new List<Peer>();
		static readonly ConcurrentQueue<(Peer peer, object[] message)> inbox = new ConcurrentQueue<(Peer, object[])>();
		/// <summary>The host keeps every Network.Instantiate, to hand to a player who joins later.</summary>
		static readonly List<object[]> instantiated = new List<object[]>();
		static readonly Dictionary<int, NetworkView> views = new Dictionary<int, NetworkView>();
		static bool server, client;
		static int me, nextPlayer = 1, sceneViews, ownViews;
		static int[] givenIds;

		public static bool isServer { get { return server; } }
		public static bool isClient { get { return client; } }
		public static NetworkPlayer[] connections
		{
			get { return peers.Where(p => p.joined).Select(p => new NetworkPlayer { id = p.id }).ToArray(); }
		}

		/// <summary>
		/// The connections limit and useNat are ignored, and only the loopback address is listened
		/// on. Unity instead caps the number of players and returns a NetworkConnectionError rather
		/// than nothing. Here a port that cannot be opened just prints an error.
		/// </summary>
		public static void InitializeServer(int connections, int port, bool useNat)
		{
			try
			{
				listener = new TcpListener(IPAddress.Loopback, port);
				listener.Start();
			}
			catch (Exception e) { Engine.Print("error: cannot host on port " + port + ": " + e.Message); listener = null; return; }
			server = true;
			me = 0;
			TcpListener listening = listener;
			new Thread(() =>
			{
				try { while (true) Listen(new Peer { socket = listening.AcceptTcpClient() }); }
				catch (Exception) { }
			}) { IsBackground = true }.Start();
			Engine.Broadcast("OnServerInitialized");
		}

		public static void Connect(string ip, int port)
		{
			Peer host = new Peer { id = 0, socket = new TcpClient() };
			try { host.socket.Connect(ip, port); }
			catch (Exception e) { Engine.Print("error: cannot connect to " + ip + ":" + port + ": " + e.Message); return; }
			Listen(host);
			Write(host, "hello");
		}

		static void Listen(Peer peer)
		{
			peer.writer = new BinaryWriter(peer.socket.GetStream());
			lock (peers) peers.Add(peer);
			BinaryReader reader = new BinaryReader(peer.socket.GetStream());
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						object[] message = new object[reader.ReadInt32()];
						for (int i = 0; i < message.Length; i++) message[i] = ReadValue(reader);
						inbox.Enqueue((peer, message));
						if ((string)message[0] == "bye") return;
					}
				}
				catch (Exception) { inbox.Enqueue((peer, new object[] { "bye" })); }
			}) { IsBackground = true }.Start();
		}

		static object ReadValue(BinaryReader r)
		{
			switch (r.ReadByte())
			{
				case 1: return r.ReadInt32();
				case 2: return r.ReadSingle();
				case 3: return r.ReadString();
				case 4: return r.ReadBoolean();
				case 5: return new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
				case 6: return new Quaternion(r.ReadSingle(), r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
				case 7: return Enumerable.Range(0, r.ReadInt32()).Select(i => r.ReadInt32()).ToArray();
				default: return null;
			}
		}

		static void Write(Peer peer, params object[] message)
		{
			try
			{
				lock (peer)
				{
					BinaryWriter w = peer.writer;
					w.Write(message.Length);
					foreach (object value in message)
					{
						if (value is int) { w.Write((byte)1); w.Write((int)value); }
						else if (value is float) { w.Write((byte)2); w.Write((float)value); }
						else if (value is string) { w.Write((byte)3); w.Write((string)value); }
						else if (value is bool) { w.Write((byte)4); w.Write((bool)value); }
						else if (value is Vector3) { Vector3 v = (Vector3)value; w.Write((byte)5); w.Write(v.x); w.Write(v.y); w.Write(v.z); }
						else if (value is Quaternion) { Quaternion q = (Quaternion)value; w.Write((byte)6); w.Write(q.x); w.Write(q.y); w.Write(q.z); w.Write(q.w); }
						else if (value is int[]) { int[] a = (int[])value; w.Write((byte)7); w.Write(a.Length); foreach (int i in a) w.Write(i); }
						else if (value == null) w.Write((byte)0);
						else throw new ArgumentException("an RPC cannot send " + value.GetType().Name);
					}
					w.Flush();
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
		}

		static IEnumerable<Peer> Joined() { lock (peers) return peers.Where(p => p.joined).ToList(); }

		/// <summary>Handles what arrived since the last frame, in order.</summary>
		internal static void Receive()
		{
			(Peer peer, object[] message) item;
			while (inbox.TryDequeue(out item))
			{
				Peer peer = item.peer;
				object[] m = item.message;
				bool known;
				lock (peers) known = peers.Contains(peer);
				if (!known) continue;
				switch ((string)m[0])
				{
					case "hello":
						peer.id = nextPlayer++;
						foreach (object[] instantiate in instantiated) Write(peer, instantiate);
						Write(peer, "welcome", peer.id);
						peer.joined = true;
						Engine.Broadcast("OnPlayerConnected", new NetworkPlayer { id = peer.id });
						break;
					case "welcome":
						me = (int)m[1];
						client = true;
						peer.joined = true;
						Engine.Broadcast("OnConnectedToServer");
						break;
					case "instantiate":
						Spawn((string)m[1], (int[])m[2], (Vector3)m[3], (Quaternion)m[4], (int)m[5]);
						if (server) { instantiated.Add(m); foreach (Peer other in Joined().Where(p => p != peer)) Write(other, m); }
						break;
					case "rpc":
						Invoke((int)m[1], (string)m[2], m.Skip(3).ToArray());
						break;
					case "position":
						NetworkView moved;
						if (views.TryGetValue((int)m[1], out moved) && moved) moved.transform.position = moved.sent = (Vector3)m[2];
						break;
					case "bye":
						lock (peers) peers.Remove(peer);
						peer.socket.Close();
						if (server) Engine.Broadcast("OnPlayerDisconnected", new NetworkPlayer { id = peer.id });
						else { Reset(); Engine.Broadcast("OnDisconnectedFromServer", NetworkDisconnection.LostConnection); }
						break;
				}
			}
		}

		/// <summary>A position change of an object whose view this peer owns reaches the other peers.</summary>
		internal static void Send()
		{
			if (!server && !client) return;
			foreach (NetworkView view in views.Values.ToList())
				if (view && view.owner == me && view.transform.position != view.sent)
				{
					view.sent = view.transform.position;
					foreach (Peer peer in Joined()) Write(peer, "position", view.viewID, view.sent);
				}
		}

		/// <summary>
		/// The group argument is ignored here. Unity uses it to filter and remove network messages
		/// by group.
		/// </summary>
		public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group)
		{
			GameObject original = prefab as GameObject ?? ((Component)prefab).gameObject;
			int[] ids = original.transform.Tree().SelectMany(t => t.gameObject.components.OfType<NetworkView>())
				.Select(v => (me + 1) * 1000000 + ++ownViews).ToArray();
			object[] message = { "instantiate", original.name, ids, position, rotation, me };
			GameObject copy = Spawn(original.name, ids, position, rotation, me);
			if (server) instantiated.Add(message);
			foreach (Peer peer in Joined()) Write(peer, message);
			return prefab is GameObject ? (Object)copy : copy.GetComponent(prefab.GetType());
		}

		static GameObject Spawn(string prefab, int[] ids, Vector3 position, Quaternion rotation, int owner)
		{
			GameObject original;
			if (!Engine.assets.TryGetValue(prefab, out original)) { Engine.Print("error: no prefab " + prefab); return null; }
			givenIds = ids;
			try
			{
				GameObject copy = (GameObject)Object.Instantiate(original, position, rotation);
				foreach (NetworkView view in copy.transform.Tree().SelectMany(t => t.gameObject.components.OfType<NetworkView>()))
				{
					view.owner = owner;
					view.sent = position;
				}
				return copy;
			}
			finally { givenIds = null; }
		}

		/// <summary>Gives each view of a fresh clone its id: the owner's, or a local one.</summary>
		internal static void Cloned(GameObject root)
		{
			int i = 0;
			foreach (NetworkView view in root.transform.Tree().SelectMany(t => t.gameObject.components.OfType<NetworkView>()))
			{
				view.viewID = givenIds != null ? givenIds[i++] : (me + 1) * 1000000 + ++ownViews;
				view.owner = me;
				views[view.viewID] = view;
			}
		}

		/// <summary>Scene views are numbered in creation order, the same on both peers.</summary>
		internal static void Added(NetworkView view)
		{
			if (view.viewID != 0) return;
			view.viewID = ++sceneViews;
			view.sent = view.transform.position;
			views[view.viewID] = view;
		}

		internal static void SceneLoaded()
		{
			sceneViews = 0;
			foreach (int id in views.Where(v => !v.Value).Select(v => v.Key).ToList()) views.Remove(id);
		}

		internal static void Call(NetworkView view, string name, RPCMode mode, object[] args)
		{
			args = args ?? new object[0];
			foreach (Peer peer in Joined()) Write(peer, new object[] { "rpc", view.viewID, name }.Concat(args).ToArray());
			if (mode == RPCMode.All) Invoke(view.viewID, name, args);
		}

		internal static void Call(NetworkView view, string name, NetworkPlayer target, object[] args)
		{
			args = args ?? new object[0];
			if (target.id == me) { Invoke(view.viewID, name, args); return; }
			foreach (Peer peer in Joined().Where(p => p.id == target.id || (client && p.id == 0)))
				Write(peer, new object[] { "rpc", view.viewID, name }.Concat(args).ToArray());
		}

		/// <summary>Calls the [RPC] method of that name on the scripts of the view's object.</summary>
		static void Invoke(int viewID, string name, object[] args)
		{
			NetworkView view;
			if (!views.TryGetValue(viewID, out view) || !view) { Engine.Print("error: RPC " + name + " for a view that is not here (" + viewID + ")"); return; }
			bool found = false;
			foreach (Component c in view.gameObject.components.ToList())
			{
				MethodInfo m = Engine.Method(c.GetType(), name);
				if (m == null || m.GetCustomAttribute<RPCAttribute>() == null) continue;
				found = true;
				Engine.Send(c, name, args);
			}
			if (!found) Engine.Print("error: no RPC " + name + " on " + view.name);
		}

		public static void Disconnect()
		{
			if (!server && !client) return;
			Shutdown();
			Engine.Broadcast("OnDisconnectedFromServer", NetworkDisconnection.Disconnected);
		}

		/// <summary>Drops every connection, as a run that ends does; the other side is told.</summary>
		public static void Shutdown()
		{
			List<Peer> all;
			lock (peers) all = peers.ToList();
			foreach (Peer peer in all) { Write(peer, "bye"); peer.socket.Close(); }
			Reset();
		}

		static void Reset()
		{
			lock (peers) peers.Clear();
			if (listener != null) listener.Stop();
			listener = null;
			server = client = false;
			me = 0;
			nextPlayer = 1;
			instantiated.Clear();
		}

		public static void RemoveRPCs(NetworkPlayer player)
		{
			// Only the kept instantiations of that player are dropped, since this stub buffers no
			// RPCs. In Unity the call removes the player's buffered RPCs and instantiations alike.
			instantiated.RemoveAll(m => (int)m[5] == player.id);
		}

		public static void DestroyPlayerObjects(NetworkPlayer player)
		{
			foreach (NetworkView view in views.Values.Where(v => v && v.owner == player.id && v.viewID > 1000000).ToList())
				if (view) Object.Destroy(view.gameObject);
		}
	}

	public class NetworkView : Behaviour
	{
		internal int viewID, owner;
		/// <summary>
		/// Only the position is kept in step, sent each frame by the view's owner. In Unity a view
		/// serialises its observed component as its stateSynchronization setting says, which for a
		/// Transform includes rotation and scale too.
		/// </summary>
		internal Vector3 sent;

		public void RPC(string name, RPCMode mode, params object[] args) { Network.Call(this, name, mode, args); }
		public void RPC(string name, NetworkPlayer target, params object[] args) { Network.Call(this, name, target, args); }
	}

	public static class MasterServer
	{
		/// <summary>Nothing is registered with a master server here, so there is nothing to undo.</summary>
		public static void UnregisterHost() { }
	}
}
