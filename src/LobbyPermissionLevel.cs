namespace Epic.OnlineServices.Lobby
{
    /// <summary>
    /// Who may find and join a lobby.
    /// </summary>
    public enum LobbyPermissionLevel
    {
        PublicAdvertised = 0,
        JoinViaPresence = 1,
        InviteOnly = 2
    }
}
