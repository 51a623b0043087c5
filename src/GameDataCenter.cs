/// <summary>
/// One static instance holds the opened zombies, an empty array until it is assigned.
/// </summary>
public class GameDataCenter
{
	public static readonly GameDataCenter Instance = new GameDataCenter();
	public CZombieData[] OpenZombieCollection = new CZombieData[0];
}
