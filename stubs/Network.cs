// Stand-in for Unity's legacy networking (Network, NetworkView, NetworkPlayer, RPCMode,
// NetworkDisconnection, MasterServer). Declared so that the scripts build; no connection is made.
namespace UnityEngine
{
	public enum RPCMode { Server, Others, All }
	public enum NetworkDisconnection { LostConnection, Disconnected }

	public struct NetworkPlayer
	{
		public int id;
	}

	public static class Network
	{
		public static bool isServer { get { return false; } }
		public static bool isClient { get { return false; } }
		public static NetworkPlayer[] connections { get { return new NetworkPlayer[0]; } }
		public static void InitializeServer(int connections, int port, bool useNat) { }
		public static void Connect(string ip, int port) { }
		public static void Disconnect() { }
		public static void RemoveRPCs(NetworkPlayer player) { }
		public static void DestroyPlayerObjects(NetworkPlayer player) { }
		public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group) { return null; }
		internal static void SceneLoaded() { }
		public static void Shutdown() { }
		internal static void Receive() { }
		internal static void Send() { }
		internal static void Cloned(GameObject root) { }
	}

	public class NetworkView : Behaviour
	{
		public void RPC(string name, RPCMode mode, params object[] args) { }
		public void RPC(string name, NetworkPlayer target, params object[] args) { }
	}

	public static class MasterServer
	{
		public static void UnregisterHost() { }
	}
}
