/*
 * Holds two public integers, m_Num and m_Attack, on a zombie object, with no behaviour of its own.
 */
using UnityEngine;

public class ZombieNum : MonoBehaviour
{
	public int m_Num;
	public int m_Attack;
}
