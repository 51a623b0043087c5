/*
 * Builds a grid of animated zombie clones from the game data's zombie collection, then lets the
 * player click up to three of them into fixed slots while adding up their attack values.
 * Button_CreateTeamClick swaps the create button for the save button, clears the attack label and
 * spawns one clone per entry. Update polls for clicks each frame through ZombieClick.
 * Button_SaveTeamClick restores the buttons, resets the total and the pick count, and destroys the
 * clones.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;

public class ShouJiQingKuangBiao : MonoBehaviour
{
	GameObject m_Zombie;
	GameObject m_ZombieClone;
	GameObject m_ZombieATK;
	GameObject m_ZombieATKClone;
	public CZombieData[] m_ShouJiBiao;
	public SpriteAnimation Sprite_Animation;
	public SpriteAnimation Sprite_AnimationClone;
	public CZombieData mZombieData;
	public int m_ClickNum;
	List<int> ZombieTeamList = new List<int>();
	public Camera m_Camara;
	int m_AttackCount = 0;

	// Use this for initialization
	void Start () 
	{
		// The save button starts hidden so only the create flow is offered until a grid exists.
		gameObject.transform.FindChild("Button_SaveTeam").transform.gameObject.SetActiveRecursively(false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		ZombieClick();
	}

	public void Button_CreateTeamClick()
	{
		gameObject.transform.FindChild("Button_CreateTeam").transform.gameObject.SetActiveRecursively(false);
		gameObject.transform.FindChild("Button_SaveTeam").transform.gameObject.SetActiveRecursively(true);
		gameObject.transform.FindChild("Label_Attack").transform.gameObject.active = true;
		gameObject.transform.FindChild("Label_Attack").transform.GetComponent<UILabel>().text = string.Empty;

		ZombieTeamList.Clear();
		int j = 0;
		int y = 0;
		m_ShouJiBiao = GameDataCenter.Instance.OpenZombieCollection;
		for(int i = 0 ; i < m_ShouJiBiao.Length ; i++)
		{
			// The template's own first clip is overwritten on each pass, so each clone carries the
			// clip for the current entry at the moment it is instantiated.
			SpriteAnimationClip[] Sprite_AnimationClips = SpriteAnimationUtility.GetAnimationClips(Sprite_Animation);
			Sprite_AnimationClips[0] = ResourcePath.GetZombieStand(m_ShouJiBiao[i].Type);
			SpriteAnimationUtility.SetAnimationClips(Sprite_Animation, Sprite_AnimationClips);
			foreach(SpriteAnimationComponent s in Sprite_AnimationClips[0].subComponents)
			{
				// Sub-components with these two names are hidden on the clip before cloning.
				if(s.name == "前土" || s.name == "后土")
				{
					s.visible = false;
				}
			}
			Sprite_AnimationClone = GameObject.Instantiate(Sprite_Animation) as SpriteAnimation;
			Sprite_AnimationClone.name = "Zombie";
			Sprite_AnimationClone.transform.parent = this.transform;
			Sprite_AnimationClone.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
			// Clones fill rows of ten, 60 units apart, each row 80 units lower; the entry at index
			// 11 gets j = 1, y = 1 and lands at (-230, -80).
			Sprite_AnimationClone.transform.localPosition = new Vector3(-290 + 60 * j, 0 - 80 * y, 0);
			// ZombieNum holds the type and attack that ZombieClick reads when this clone is
			// picked.
			Sprite_AnimationClone.transform.GetComponent<ZombieNum>().m_Num = m_ShouJiBiao[i].Type;
			Sprite_AnimationClone.transform.GetComponent<ZombieNum>().m_Attack = m_ShouJiBiao[i].GetAttack();
			Sprite_AnimationClone.transform.GetChild(0).GetComponent<UILabel>().text = m_ShouJiBiao[i].GetAttack().ToString();
			Sprite_AnimationClone.Play(Sprite_AnimationClips[0].name);
			j++;
			if (j >= 10)
			{
				j = 0;
				y++;
			}
		}
	}
	public void Button_SaveTeamClick()
	{
		gameObject.transform.FindChild("Button_CreateTeam").transform.gameObject.SetActiveRecursively(true);
		gameObject.transform.FindChild("Button_SaveTeam").transform.gameObject.SetActiveRecursively(false);
		gameObject.transform.FindChild("Label_Attack").transform.gameObject.active = false;
		m_AttackCount = 0;
		m_ClickNum = 0;

		int num = gameObject.transform.GetChildCount();
		for (int i = 0; i < num; i++)
		{
			// Both names are matched so picked clones, renamed in ZombieClick, are removed as
			// well.
			if (gameObject.transform.GetChild(i).transform.name == "Zombie" ||gameObject.transform.GetChild(i).transform.name == "ZombieInBlank")
			{
				Destroy(gameObject.transform.GetChild(i).gameObject);
			}
		}
	}

	public void ZombieClick()
    {
        if (Input.GetMouseButtonDown(0))
		{
			Ray ray = m_Camara.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			
			if (Physics.Raycast(ray, out hit))
			{
				// Only clones still named "Zombie" can be picked, and renaming one takes it out of
				// further picks. Once m_ClickNum reaches 3, no branch matches and further clicks
				// do nothing.
				if(hit.transform.name == "Zombie")
				if (m_ClickNum == 0)
				{
					// The first pick goes to the leftmost slot; the second and third land 100 and
					// 200 units to its right at the same height.
					hit.transform.localPosition = new Vector3(-250, -170, 0);
					hit.transform.name = "ZombieInBlank";
					m_AttackCount += hit.transform.GetComponent<ZombieNum>().m_Attack;
					hit.transform.parent.FindChild("Label_Attack").GetComponent<UILabel>().text =  m_AttackCount.ToString();
					ZombieTeamList.Add(hit.transform.GetComponent<ZombieNum>().m_Num);
					m_ClickNum++;
				}
				else if (m_ClickNum == 1)
				{
					hit.transform.localPosition = new Vector3(-150, -170, 0);
					hit.transform.name = "ZombieInBlank";
					m_AttackCount += hit.transform.GetComponent<ZombieNum>().m_Attack;
					hit.transform.parent.FindChild("Label_Attack").GetComponent<UILabel>().text = m_AttackCount.ToString();
					ZombieTeamList.Add(hit.transform.GetComponent<ZombieNum>().m_Num);
					m_ClickNum++;
				}
				else if (m_ClickNum == 2)
				{
					hit.transform.localPosition = new Vector3(-50, -170, 0);
					hit.transform.name = "ZombieInBlank";
					m_AttackCount += hit.transform.GetComponent<ZombieNum>().m_Attack;
					hit.transform.parent.FindChild("Label_Attack").GetComponent<UILabel>().text = m_AttackCount.ToString();
					ZombieTeamList.Add(hit.transform.GetComponent<ZombieNum>().m_Num);
					m_ClickNum++;
				}
			}
		}
	}
}
