/// <summary>
/// Alliance join policy stored in one byte, valued 0, 1 and 2.
/// </summary>
public enum AllianceJoinType : byte {
        AnyoneCanJoin,
        InvitationOnly,
        Closed
}
