/*
 * Loads the standing clip for a zombie type from "Zombie/Stand" plus the type, so type 2 loads
 * "Zombie/Stand2".
 */
using UnityEngine;
using EasyMotion2D;

public class ResourcePath
{
	public static SpriteAnimationClip GetZombieStand(int type)
	{
		return Resources.Load<SpriteAnimationClip>("Zombie/Stand" + type);
	}
}
