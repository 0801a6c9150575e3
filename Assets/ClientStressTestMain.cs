/*
 * Keeps all connection state in static fields, so every instance of the component and every caller
 * share one TcpClient, one NetworkStream, the send MemoryStream, the container lists and the
 * public sync flags. Connect, Disconnect and Reset act on that shared state, and the many public
 * Send methods are the entry points other code calls with command data.
 */
using UnityEngine;
using System.Collections;
using System.Net.Sockets;

public class ClientStressTestMain : MonoBehaviour
{
    /// <summary>
    /// This is static and writable rather than const, so any code in the class can change it for
    /// every instance.
    /// </summary>
    static int port = 13000;
    private static TcpClient client;
    private static NetworkStream networkStream;
    private static int BUFFER_SIZE = 1024;
    private static byte[] received;
    private static bool needToRead;
    private static MyProtoBuffer protoBuffer;
    private static System.IO.MemoryStream sendStream;
    /// <summary>
    /// The names are held in a typed List of strings, but containerDatas is an untyped ArrayList,
    /// so anything read back from it needs a cast.
    /// </summary>
    private static System.Collections.Generic.List<string> containerNames;
    private static System.Collections.ArrayList containerDatas;

    public static bool sendActionsToServer;
    public static bool outOfSyncMessageReceived;
    public static string outOfSyncMessageText;

    public static byte[] data;

    private static string url = null;

    void Start()
    {
    }

    public static void WriteDataToServer(NetworkStream net, int doneWriting)
    {
    }

    /// <summary>
    /// Inside this method, the parameter named data hides the public static field of the same name,
    /// so the bare name means the parameter.
    /// </summary>
    private static void AddContainer(string name, byte[] data)
    {
    }

    /// <summary>
    /// This has the AsyncCallback signature, so it can be passed to NetworkStream.BeginWrite. Such
    /// a callback runs on a thread-pool thread rather than Unity's main thread, where most Unity
    /// API calls are not allowed.
    /// </summary>
    public static void OnBeginWrite(System.IAsyncResult ar)
    {
    }

    public static void SendStream(NetworkStream nStream, System.IO.MemoryStream memoryStream, bool read, bool blocking)
    {
    }

    private static void OnBeginRead(System.IAsyncResult ar)
    {
    }

    private static void ProcessIncomingData()
    {
    }

    private static void SendContainer(NetworkStream nStream)
    {
    }

    private static void SendContainer(NetworkStream nStream, string name)
    {
    }

    public static void Connect()
    {
    }

    public static void LoadSaveFile(string name, string saveFileName, bool start)
    {
    }

    public static void LoadSinglePlayerLevel(string name, string saveFileName, bool start)
    {
    }

    /// <summary>
    /// x and y are bytes, so the coordinates are limited to 0..255, while SendMoveCommand takes
    /// ints.
    /// </summary>
    public static void SendNewBuildingCommand(int buildingType, byte x, byte y)
    {
    }

    public static void SendBuildingCommand(int buildingId, BuildingBase.BuildingActions action)
    {
    }

    public static void SendDestroyableCommand(int destroyableId, DestroyableBase.DestroyableAction action)
    {
    }

    public static void SendAddUnitCommand(UnitBase.UnitType unitType, byte trainAmount, int buildingId, bool adding, bool isElite)
    {
    }

    public static void SendMoveCommand(string moveType, int id, int x, int y)
    {
    }

    public static void SendAllocateUnitCommand(byte slot, byte unitType, bool adding)
    {
    }

    public static void SendBuildingDamageCommand(int buildingId, int unitId, float damageBonus, BattleCardBase.CardType cardType, float damageReduction)
    {
    }

    public static void SendDeployUnitCommand(int slot)
    {
    }

    public static void SendBattleEndCommand()
    {
    }

    public static void SendResearchUnitCommand(UnitBase.UnitType unitType, ResearchType researchType)
    {
    }

    /// <summary>
    /// When parameter is omitted, the compiler passes 0 at the call site.
    /// </summary>
    public static void SendCommand(string command, int parameter = 0)
    {
    }

    public static void SendFinishUnitTrainingCommand(int buildingId)
    {
    }

    public static void SendSaveAsCommand(string name)
    {
    }

    public static void SendRequestAlliancesList()
    {
    }

    public static void SendRequestAllianceUserList(long id)
    {
    }

    public static void SendRequestJoinAlliance(long id)
    {
    }

    public static void SendRequestCreateAlliance(string allianceName, byte lockType, int minBattleRank, short flagFrame, short flagBanner, string description)
    {
    }

    public static void SendRequestLeaveFromAlliance()
    {
    }

    public static void Disconnect()
    {
    }

    public static void Reset()
    {
    }
}
