// The start: does Unity's part. Arguments: the opened zombies as type:attack. Lines: create, save, click X Y.
using UnityEngine;
using EasyMotion2D;
// Each argument must be two integers joined by a colon, such as "3:25" for type 3 with attack 25;
// any other form throws here.
GameDataCenter.Instance.OpenZombieCollection = args.Select(a => a.Split(':')).Select(p => new CZombieData(int.Parse(p[0]), int.Parse(p[1]))).ToArray();
var panel = new GameObject("Panel").AddComponent<ShouJiQingKuangBiao>();
foreach (var n in new[] { "Button_CreateTeam", "Button_SaveTeam", "Label_Attack" }) new GameObject(n).transform.parent = panel.transform;
panel.transform.FindChild("Label_Attack").gameObject.AddComponent<UILabel>();
var zombie = new GameObject("ZombiePrefab");
panel.Sprite_Animation = zombie.AddComponent<SpriteAnimation>();
zombie.AddComponent<ZombieNum>();
// The collider lets Physics.Raycast hit the zombie, within a box 60 units wide around its local
// position.
zombie.AddComponent<Collider>();
new GameObject("Label").AddComponent<UILabel>().transform.parent = zombie.transform;
panel.m_Camara = new GameObject("Camera").AddComponent<Camera>();
// SendMessage calls the method by reflection, then removes destroyed objects from the scene and
// releases the mouse button.
panel.SendMessage("Start");
for (string line; (line = Console.ReadLine()) != null;)
{
	var w = line.Split(' ');
	if (w[0] == "create") panel.SendMessage("Button_CreateTeamClick");
	if (w[0] == "save") panel.SendMessage("Button_SaveTeamClick");
	// The button counts as pressed only for this one Update, because SendMessage clears it when
	// the call returns.
	if (w[0] == "click") { Input.mousePosition = new(float.Parse(w[1]), float.Parse(w[2]), 0); Input.buttonDown = true; panel.SendMessage("Update"); }
	for (int i = 0; i < panel.transform.GetChildCount(); i++)
	{
		var t = panel.transform.GetChild(i);
		// A child's text comes from its own label, or else from its first child's label.
		var label = t.GetComponent<UILabel>() ?? (t.GetChildCount() > 0 ? t.GetChild(0).GetComponent<UILabel>() : null);
		// TrimEnd drops the trailing space when the child has no label.
		Console.WriteLine($"{t.name} {t.localPosition.x},{t.localPosition.y} {(t.gameObject.active ? "shown" : "hidden")} {label?.text}".TrimEnd());
	}
	Console.WriteLine();
}
