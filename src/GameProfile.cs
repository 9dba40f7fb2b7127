/// <summary>
/// Holds a single static profile, shared by all callers, that owns the player's stats.
/// </summary>
public class GameProfile
{
    public static GameProfile SharedInstance = new GameProfile();
    public PlayerStats Player = new PlayerStats();
}
