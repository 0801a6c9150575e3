using System;
using ProtoBuf;
namespace ContainerPlugin
{
    public sealed partial class MyProtoBuffer
    {
        /// <summary>
        /// The message types in key order: the type of key N stands at index N - 1, as in the
        /// switch of Serialize.
        /// </summary>
        static readonly Type[] types =
        {
            typeof(AllianceAction), typeof(AllianceChatMessage), typeof(AllianceListMessage),
            typeof(AllianceUsers), typeof(AllocateUnitAction), typeof(AttackBuildingAction),
            typeof(BaseLayoutRandomSeedsMessage), typeof(BattleEndAction), typeof(BuildingAction),
            typeof(BuildingDamageAction), typeof(ChatMessage), typeof(ClientIPMessage), typeof(Command),
            typeof(Container), typeof(CreateAlliance), typeof(CSVDataUpdate), typeof(CSVFilesSync),
            typeof(DeployUnitAction), typeof(DestroyableAction), typeof(DonateTroopsAction),
            typeof(DonateTroopsIdsMessage), typeof(EditAlliance), typeof(EnterNameAction),
            typeof(FacebookIDMessage), typeof(FinishUnitTrainingAction), typeof(FriendsData),
            typeof(GameCenterIDMessage), typeof(GeneratedDestroyablesMessage),
            typeof(GetAllianceChatMessages), typeof(GetAllianceData), typeof(GetWarInfo),
            typeof(GiftBagMessage), typeof(InAppPurchasMessage), typeof(InitEnemySync),
            typeof(JoinAllianceAction), typeof(ListByID), typeof(MoveAction), typeof(NewBuildingAction),
            typeof(NewLayoutAction), typeof(OutOfSyncMessage), typeof(ProtoSaveFile),
            typeof(ProtoSaveFileWithUserId), typeof(PublicDnsMessage), typeof(PushNotificationIDMessage),
            typeof(Reconnect), typeof(ReconnectWithId), typeof(ReplayCommandMessage),
            typeof(ReportPlayerMessage), typeof(RequestLockMessage), typeof(RequestRandomEnemyMessage),
            typeof(RequestTopList), typeof(ResearchUnitAction), typeof(SaveAsAction),
            typeof(SearchAllianceAction), typeof(SendString), typeof(SetReserveUnitAction),
            typeof(SyncConnection), typeof(TerrainChangeMessage), typeof(TopListAction), typeof(TrainUnit),
            typeof(UnitPositionsMessage), typeof(UserInfo), typeof(UserList), typeof(WarBattleArray),
            typeof(WarInfo)
        };

        /// <summary>
        /// The key of a message type, or -1 for a type this model does not know.
        /// </summary>
        protected override int GetKeyImpl(Type type)
        {
            int key;
            return knownTypes.TryGetValue(type, out key) ? key : -1;
        }

        /// <summary>
        /// Reads the message of the key into value, or into a new one where value is null. A key
        /// outside 1 to 65 reads nothing and gives value back.
        /// </summary>
        protected override object Deserialize(int key, object value, ProtoReader source)
        {
            if (key < 1 || key > types.Length)
            {
                return value;
            }
            return ProtoFields.Read(source, value ?? Activator.CreateInstance(types[key - 1]));
        }
    }
}
