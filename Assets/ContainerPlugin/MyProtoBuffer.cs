/*
 * Provides a protobuf-net type model that gives each message type an integer key and writes a
 * value by that key. The static constructor fills knownTypes from the types array, giving types[i]
 * the key i + 1. The overridden Serialize switches on the key, casts the boxed value to the
 * matching message type and passes it to a static Write overload. Each Write overload only
 * forwards to the static Serialize of its own message type, with the writer and the object swapped
 * into that method's order. The numbering in the map and the case labels in the switch must stay
 * aligned, because nothing else in this class ties a key to a type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ContainerPlugin
{

    public sealed partial class MyProtoBuffer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// The map from type to key, filled from the types table in the static constructor and
        /// read by GetKeyImpl.
        /// </summary>
        static readonly System.Collections.Generic.Dictionary<Type, int> knownTypes;
        /// <summary>
        /// Takes no arguments and sets nothing, because the map and all Write overloads are static.
        /// The language runs the static constructor before the first instance is created, so a new
        /// instance can serialize at once.
        /// </summary>
        public MyProtoBuffer()
        {
        }
        /// <summary>
        /// Builds the type-to-key map before first use, with the keys of the switch in Serialize.
        /// </summary>
        static MyProtoBuffer()
        {
            // The field is static readonly, so this constructor is the only place the map can be
            // assigned; after this it is only filled and read, never replaced.
            knownTypes = new System.Collections.Generic.Dictionary<Type, int>();
            // Walks types in array order, so a type's position alone decides its key. Inserting a
            // type in the middle of the array shifts the key of every type after it by one, and
            // the keys would then disagree with the case labels in Serialize.
            for (int i = 0; i < types.Length; i++)
            {
                // Keys start at 1, not 0: types[0] gets 1 and types[12] gets 13, which is the
                // Command case in Serialize. Dictionary.Add throws ArgumentException if the same
                // type appears twice. An exception here fails the static constructor, and any
                // later use of the class then throws TypeInitializationException.
                knownTypes.Add(types[i], i + 1);
            }
        }
        /// <summary>
        /// Each case in Serialize has a statically typed target like this one, and the cast in the
        /// case picks the overload at compile time. There is no Write(object, ProtoWriter), so a
        /// case without its cast would not compile.
        /// </summary>
        static void Write(ContainerPlugin.AllianceAction obj, ProtoWriter writer)
        {
            // The message type's static Serialize takes the writer first and the object second,
            // the reverse of this overload's parameters.
            AllianceAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.AllianceChatMessage obj, ProtoWriter writer)
        {
            AllianceChatMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.AllianceListMessage obj, ProtoWriter writer)
        {
            AllianceListMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.AllianceUsers obj, ProtoWriter writer)
        {
            AllianceUsers.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.AllocateUnitAction obj, ProtoWriter writer)
        {
            AllocateUnitAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.AttackBuildingAction obj, ProtoWriter writer)
        {
            AttackBuildingAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.BaseLayoutRandomSeedsMessage obj, ProtoWriter writer)
        {
            BaseLayoutRandomSeedsMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.BattleEndAction obj, ProtoWriter writer)
        {
            BattleEndAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.BuildingAction obj, ProtoWriter writer)
        {
            BuildingAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.BuildingDamageAction obj, ProtoWriter writer)
        {
            BuildingDamageAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.ChatMessage obj, ProtoWriter writer)
        {
            ChatMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.ClientIPMessage obj, ProtoWriter writer)
        {
            ClientIPMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.Command obj, ProtoWriter writer)
        {
            Command.Serialize(writer, obj);
        }
        /// <summary>
        /// Container has key 14 in the switch, so for the two to agree it must sit at index 13 of
        /// types.
        /// </summary>
        static void Write(ContainerPlugin.Container obj, ProtoWriter writer)
        {
            Container.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.CreateAlliance obj, ProtoWriter writer)
        {
            CreateAlliance.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.CSVDataUpdate obj, ProtoWriter writer)
        {
            CSVDataUpdate.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.CSVFilesSync obj, ProtoWriter writer)
        {
            CSVFilesSync.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.DeployUnitAction obj, ProtoWriter writer)
        {
            DeployUnitAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.DestroyableAction obj, ProtoWriter writer)
        {
            DestroyableAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.DonateTroopsAction obj, ProtoWriter writer)
        {
            DonateTroopsAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.DonateTroopsIdsMessage obj, ProtoWriter writer)
        {
            DonateTroopsIdsMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.EditAlliance obj, ProtoWriter writer)
        {
            EditAlliance.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.EnterNameAction obj, ProtoWriter writer)
        {
            EnterNameAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.FacebookIDMessage obj, ProtoWriter writer)
        {
            FacebookIDMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.FinishUnitTrainingAction obj, ProtoWriter writer)
        {
            FinishUnitTrainingAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.FriendsData obj, ProtoWriter writer)
        {
            FriendsData.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.GameCenterIDMessage obj, ProtoWriter writer)
        {
            GameCenterIDMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.GeneratedDestroyablesMessage obj, ProtoWriter writer)
        {
            GeneratedDestroyablesMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.GetAllianceChatMessages obj, ProtoWriter writer)
        {
            GetAllianceChatMessages.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.GetAllianceData obj, ProtoWriter writer)
        {
            GetAllianceData.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.GetWarInfo obj, ProtoWriter writer)
        {
            GetWarInfo.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.GiftBagMessage obj, ProtoWriter writer)
        {
            GiftBagMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.InAppPurchasMessage obj, ProtoWriter writer)
        {
            InAppPurchasMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.InitEnemySync obj, ProtoWriter writer)
        {
            InitEnemySync.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.JoinAllianceAction obj, ProtoWriter writer)
        {
            JoinAllianceAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.ListByID obj, ProtoWriter writer)
        {
            ListByID.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.MoveAction obj, ProtoWriter writer)
        {
            MoveAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.NewBuildingAction obj, ProtoWriter writer)
        {
            NewBuildingAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.NewLayoutAction obj, ProtoWriter writer)
        {
            NewLayoutAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.OutOfSyncMessage obj, ProtoWriter writer)
        {
            OutOfSyncMessage.Serialize(writer, obj);
        }
        /// <summary>
        /// ProtoSaveFile and ProtoSaveFileWithUserId each have their own overload, reached by keys
        /// 41 and 42. Which one writes a value depends only on the key that Serialize receives.
        /// </summary>
        static void Write(ContainerPlugin.ProtoSaveFile obj, ProtoWriter writer)
        {
            ProtoSaveFile.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.ProtoSaveFileWithUserId obj, ProtoWriter writer)
        {
            ProtoSaveFileWithUserId.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.PublicDnsMessage obj, ProtoWriter writer)
        {
            PublicDnsMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.PushNotificationIDMessage obj, ProtoWriter writer)
        {
            PushNotificationIDMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.Reconnect obj, ProtoWriter writer)
        {
            Reconnect.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.ReconnectWithId obj, ProtoWriter writer)
        {
            ReconnectWithId.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.ReplayCommandMessage obj, ProtoWriter writer)
        {
            ReplayCommandMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.ReportPlayerMessage obj, ProtoWriter writer)
        {
            ReportPlayerMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.RequestLockMessage obj, ProtoWriter writer)
        {
            RequestLockMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.RequestRandomEnemyMessage obj, ProtoWriter writer)
        {
            RequestRandomEnemyMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.RequestTopList obj, ProtoWriter writer)
        {
            RequestTopList.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.ResearchUnitAction obj, ProtoWriter writer)
        {
            ResearchUnitAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.SaveAsAction obj, ProtoWriter writer)
        {
            SaveAsAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.SearchAllianceAction obj, ProtoWriter writer)
        {
            SearchAllianceAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.SendString obj, ProtoWriter writer)
        {
            SendString.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.SetReserveUnitAction obj, ProtoWriter writer)
        {
            SetReserveUnitAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.SyncConnection obj, ProtoWriter writer)
        {
            SyncConnection.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.TerrainChangeMessage obj, ProtoWriter writer)
        {
            TerrainChangeMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.TopListAction obj, ProtoWriter writer)
        {
            TopListAction.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.TrainUnit obj, ProtoWriter writer)
        {
            TrainUnit.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.UnitPositionsMessage obj, ProtoWriter writer)
        {
            UnitPositionsMessage.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.UserInfo obj, ProtoWriter writer)
        {
            UserInfo.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.UserList obj, ProtoWriter writer)
        {
            UserList.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.WarBattleArray obj, ProtoWriter writer)
        {
            WarBattleArray.Serialize(writer, obj);
        }
        static void Write(ContainerPlugin.WarInfo obj, ProtoWriter writer)
        {
            WarInfo.Serialize(writer, obj);
        }
        /// <summary>
        /// Receives the key the model resolved for the value's type and uses it to choose a case.
        /// The cast in that case must match the runtime type of value; otherwise it throws
        /// InvalidCastException before this method writes anything.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter writer)
        {
            // Keys 1 to 65 each have exactly one case, listed in the same order as the Write
            // overloads above. Case n handles types[n - 1].
            switch(key)
            {
                // Key 1 is the first key the static constructor hands out, and it goes to
                // types[0]. The cast to AllianceAction therefore relies on that array entry being
                // AllianceAction.
                case 1: Write((ContainerPlugin.AllianceAction)value, writer); break;
                case 2: Write((ContainerPlugin.AllianceChatMessage)value, writer); break;
                case 3: Write((ContainerPlugin.AllianceListMessage)value, writer); break;
                case 4: Write((ContainerPlugin.AllianceUsers)value, writer); break;
                case 5: Write((ContainerPlugin.AllocateUnitAction)value, writer); break;
                case 6: Write((ContainerPlugin.AttackBuildingAction)value, writer); break;
                case 7: Write((ContainerPlugin.BaseLayoutRandomSeedsMessage)value, writer); break;
                case 8: Write((ContainerPlugin.BattleEndAction)value, writer); break;
                case 9: Write((ContainerPlugin.BuildingAction)value, writer); break;
                case 10: Write((ContainerPlugin.BuildingDamageAction)value, writer); break;
                case 11: Write((ContainerPlugin.ChatMessage)value, writer); break;
                case 12: Write((ContainerPlugin.ClientIPMessage)value, writer); break;
                case 13: Write((ContainerPlugin.Command)value, writer); break;
                case 14: Write((ContainerPlugin.Container)value, writer); break;
                case 15: Write((ContainerPlugin.CreateAlliance)value, writer); break;
                case 16: Write((ContainerPlugin.CSVDataUpdate)value, writer); break;
                case 17: Write((ContainerPlugin.CSVFilesSync)value, writer); break;
                case 18: Write((ContainerPlugin.DeployUnitAction)value, writer); break;
                case 19: Write((ContainerPlugin.DestroyableAction)value, writer); break;
                case 20: Write((ContainerPlugin.DonateTroopsAction)value, writer); break;
                case 21: Write((ContainerPlugin.DonateTroopsIdsMessage)value, writer); break;
                case 22: Write((ContainerPlugin.EditAlliance)value, writer); break;
                case 23: Write((ContainerPlugin.EnterNameAction)value, writer); break;
                case 24: Write((ContainerPlugin.FacebookIDMessage)value, writer); break;
                case 25: Write((ContainerPlugin.FinishUnitTrainingAction)value, writer); break;
                case 26: Write((ContainerPlugin.FriendsData)value, writer); break;
                case 27: Write((ContainerPlugin.GameCenterIDMessage)value, writer); break;
                case 28: Write((ContainerPlugin.GeneratedDestroyablesMessage)value, writer); break;
                case 29: Write((ContainerPlugin.GetAllianceChatMessages)value, writer); break;
                case 30: Write((ContainerPlugin.GetAllianceData)value, writer); break;
                case 31: Write((ContainerPlugin.GetWarInfo)value, writer); break;
                case 32: Write((ContainerPlugin.GiftBagMessage)value, writer); break;
                case 33: Write((ContainerPlugin.InAppPurchasMessage)value, writer); break;
                case 34: Write((ContainerPlugin.InitEnemySync)value, writer); break;
                case 35: Write((ContainerPlugin.JoinAllianceAction)value, writer); break;
                case 36: Write((ContainerPlugin.ListByID)value, writer); break;
                case 37: Write((ContainerPlugin.MoveAction)value, writer); break;
                case 38: Write((ContainerPlugin.NewBuildingAction)value, writer); break;
                case 39: Write((ContainerPlugin.NewLayoutAction)value, writer); break;
                // Key 40 corresponds to types[39]. Every case follows the rule index = key - 1,
                // and that rule is what keeps this switch in step with the map.
                case 40: Write((ContainerPlugin.OutOfSyncMessage)value, writer); break;
                case 41: Write((ContainerPlugin.ProtoSaveFile)value, writer); break;
                case 42: Write((ContainerPlugin.ProtoSaveFileWithUserId)value, writer); break;
                case 43: Write((ContainerPlugin.PublicDnsMessage)value, writer); break;
                case 44: Write((ContainerPlugin.PushNotificationIDMessage)value, writer); break;
                case 45: Write((ContainerPlugin.Reconnect)value, writer); break;
                case 46: Write((ContainerPlugin.ReconnectWithId)value, writer); break;
                case 47: Write((ContainerPlugin.ReplayCommandMessage)value, writer); break;
                case 48: Write((ContainerPlugin.ReportPlayerMessage)value, writer); break;
                case 49: Write((ContainerPlugin.RequestLockMessage)value, writer); break;
                case 50: Write((ContainerPlugin.RequestRandomEnemyMessage)value, writer); break;
                case 51: Write((ContainerPlugin.RequestTopList)value, writer); break;
                case 52: Write((ContainerPlugin.ResearchUnitAction)value, writer); break;
                case 53: Write((ContainerPlugin.SaveAsAction)value, writer); break;
                case 54: Write((ContainerPlugin.SearchAllianceAction)value, writer); break;
                case 55: Write((ContainerPlugin.SendString)value, writer); break;
                case 56: Write((ContainerPlugin.SetReserveUnitAction)value, writer); break;
                case 57: Write((ContainerPlugin.SyncConnection)value, writer); break;
                case 58: Write((ContainerPlugin.TerrainChangeMessage)value, writer); break;
                case 59: Write((ContainerPlugin.TopListAction)value, writer); break;
                case 60: Write((ContainerPlugin.TrainUnit)value, writer); break;
                case 61: Write((ContainerPlugin.UnitPositionsMessage)value, writer); break;
                case 62: Write((ContainerPlugin.UserInfo)value, writer); break;
                case 63: Write((ContainerPlugin.UserList)value, writer); break;
                case 64: Write((ContainerPlugin.WarBattleArray)value, writer); break;
                // Key 65 is the highest case and matches types[64]. A type appended to types would
                // receive key 66, and it would need a new case here and a new Write overload
                // before its values could be written.
                case 65: Write((ContainerPlugin.WarInfo)value, writer); break;
                // Any other key, including 0 or a negative one, falls through without an
                // exception, and nothing is written for that value.
                default: break;
            }
        }
    }
}
