// Stand-in for the EasyMotion2D sprite animation package: holds clips and plays one by name; nothing is drawn.
namespace EasyMotion2D;
using UnityEngine;
public class SpriteAnimation : MonoBehaviour
{
	internal SpriteAnimationClip[] clips = new SpriteAnimationClip[1];
	public SpriteAnimationClip playing;
	public void Play(string name) => playing = clips.First(c => c.name == name);
}
public class SpriteAnimationClip : UnityEngine.Object { public SpriteAnimationComponent[] subComponents = { }; }
public class SpriteAnimationComponent { public string name; public bool visible = true; }
public static class SpriteAnimationUtility
{
	public static SpriteAnimationClip[] GetAnimationClips(SpriteAnimation animation) => (SpriteAnimationClip[])animation.clips.Clone();
	public static void SetAnimationClips(SpriteAnimation animation, SpriteAnimationClip[] clips) => animation.clips = clips;
}
