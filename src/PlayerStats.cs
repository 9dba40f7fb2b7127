/// <summary>
/// Keeps the player's coin count; AddCoins adds whatever amount it gets, negative or not.
/// </summary>
public class PlayerStats
{
    public int coins;

    public void AddCoins(int amount) => coins += amount;
}
