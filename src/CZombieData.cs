/// <summary>
/// Pairs a zombie type with an attack value that is fixed at construction and read through
/// GetAttack.
/// </summary>
public class CZombieData
{
	public int Type;
	int m_Attack;

	public CZombieData(int type, int attack)
	{
		Type = type;
		m_Attack = attack;
	}

	public int GetAttack()
	{
		return m_Attack;
	}
}
