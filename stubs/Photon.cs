// Stand-in for the ExitGames.Client.Photon namespace (the network plug-in of the host engine):
// the scripts only name it in a using, and a namespace is seen from another assembly only through
// a type in it, so it holds one.
namespace ExitGames.Client.Photon
{
	public enum ConnectionProtocol { Udp, Tcp }
}
