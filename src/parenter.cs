/*
 * On Awake, reads the saved character choice, spawns the matching prefab and parents it under this
 * object. It then puts the character at world y -2.3 with scale 1. Any later use of theplayer
 * depends on this running first.
 */
using System;
using UnityEngine;

[Serializable]
public class parenter : MonoBehaviour {
	/// <summary>
	/// Holds the spawned character after Awake. If no branch matches, it keeps whatever was
	/// assigned in the inspector.
	/// </summary>
	public	GameObject	theplayer;
	/// <summary>
	/// Prefab spawned for both selection 0 and selection 1.
	/// </summary>
	public	GameObject	player1;
	public	GameObject	player2;
	public	GameObject	player3;
	public	GameObject	player4;
	public	GameObject	player5;
	public	GameObject	player6;
	public	GameObject	player7;
	public	GameObject	player8;
	public	GameObject	player9;
	public	GameObject	player10;
	public	GameObject	player11;
	public	GameObject	player12;
	public	GameObject	player13;
	public	GameObject	player14;
	public	GameObject	player15;
	public	GameObject	player16;
	public	GameObject	player17;
	public	GameObject	player18;
	public	GameObject	player19;
	public	GameObject	player20;
	public	GameObject	player21;
	public	GameObject	player22;
	public	GameObject	player23;
	public	GameObject	player24;
	/// <summary>
	/// Loaded from PlayerPrefs on each Awake, so inspector edits to it are overwritten.
	/// </summary>
	public	int	selectedplayer;
	public parenter()
	{
	}

	public virtual void Awake()
	{
		// PlayerPrefs.GetInt returns 0 when the key was never saved, so a fresh install takes the
		// branch for 0. Only 0 through 24 match a branch. Any other value spawns nothing.
		selectedplayer	= PlayerPrefs.GetInt("selectedplayer");
		if (selectedplayer == 0) {
	// The Instantiate result is discarded, and the clone is found again by name below.
	UnityEngine.Object.Instantiate(player1);
	// Unity names a clone after its prefab with "(Clone)" appended. This lookup therefore works
	// only if the prefab is named exactly "Player1". If an earlier clone with that name still
	// exists, Find may return that one instead.
	theplayer	= GameObject.Find("Player1(Clone)");
			// Assigning transform.parent keeps the world position. The character follows this
			// object from now on, but it does not snap to it.
			theplayer.transform.parent	= this.transform;
			float	gameoverheight	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			// Only y is replaced. The prefab's own x and z are kept. For a prefab at (0.5, 1, 0),
			// this gives world (0.5, -2.3, 0).
			pos.y	= gameoverheight;
			// The position is set after parenting and is in world space, so the result does not
			// depend on where this object sits.
			theplayer.transform.position	= pos;
			// Vector2 converts to Vector3 with z set to 0, so localScale becomes (1, 1, 0). The
			// scale is also relative to this object's scale now that it is the parent.
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 1 repeats the selection 0 steps exactly, using player1 and "Player1(Clone)".
		if (selectedplayer == 1) {
	UnityEngine.Object.Instantiate(player1);
	theplayer	= GameObject.Find("Player1(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight1	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight1;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// From here on, each branch n uses prefab player n and looks up "Player n(Clone)" without
		// the space, such as "Player2(Clone)". Both the field and the prefab name must match the
		// number.
		if (selectedplayer == 2) {
	UnityEngine.Object.Instantiate(player2);
	theplayer	= GameObject.Find("Player2(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight2	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight2;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// The branches are separate ifs, not else-ifs. Because selectedplayer does not change
		// inside them, at most one of them runs.
		if (selectedplayer == 3) {
	UnityEngine.Object.Instantiate(player3);
	theplayer	= GameObject.Find("Player3(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight3	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight3;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Same steps for selection 4. The height -2.3 is repeated as a literal in each branch, so
		// changing the spawn height means editing all 25 branches.
		if (selectedplayer == 4) {
	UnityEngine.Object.Instantiate(player4);
	theplayer	= GameObject.Find("Player4(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight4	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight4;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 5 spawns player5 and looks it up as "Player5(Clone)".
		if (selectedplayer == 5) {
	UnityEngine.Object.Instantiate(player5);
	theplayer	= GameObject.Find("Player5(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight5	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight5;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 6 spawns player6 and looks it up as "Player6(Clone)".
		if (selectedplayer == 6) {
	UnityEngine.Object.Instantiate(player6);
	theplayer	= GameObject.Find("Player6(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight6	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight6;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 7 spawns player7 and looks it up as "Player7(Clone)".
		if (selectedplayer == 7) {
	UnityEngine.Object.Instantiate(player7);
	theplayer	= GameObject.Find("Player7(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight7	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight7;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 8 spawns player8 and looks it up as "Player8(Clone)".
		if (selectedplayer == 8) {
	UnityEngine.Object.Instantiate(player8);
	theplayer	= GameObject.Find("Player8(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight8	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight8;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 9 spawns player9 and looks it up as "Player9(Clone)".
		if (selectedplayer == 9) {
	UnityEngine.Object.Instantiate(player9);
	theplayer	= GameObject.Find("Player9(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight9	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight9;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 10 spawns player10. The looked-up name has two digits, "Player10(Clone)", so
		// the prefab must be named "Player10".
		if (selectedplayer == 10) {
	UnityEngine.Object.Instantiate(player10);
	theplayer	= GameObject.Find("Player10(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight10	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight10;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 11 spawns player11 and looks it up as "Player11(Clone)".
		if (selectedplayer == 11) {
	UnityEngine.Object.Instantiate(player11);
	theplayer	= GameObject.Find("Player11(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight11	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight11;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 12 spawns player12 and looks it up as "Player12(Clone)".
		if (selectedplayer == 12) {
	UnityEngine.Object.Instantiate(player12);
	theplayer	= GameObject.Find("Player12(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight12	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight12;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 13 spawns player13 and looks it up as "Player13(Clone)".
		if (selectedplayer == 13) {
	UnityEngine.Object.Instantiate(player13);
	theplayer	= GameObject.Find("Player13(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight13	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight13;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 14 spawns player14 and looks it up as "Player14(Clone)".
		if (selectedplayer == 14) {
	UnityEngine.Object.Instantiate(player14);
	theplayer	= GameObject.Find("Player14(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight14	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight14;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 15 spawns player15 and looks it up as "Player15(Clone)".
		if (selectedplayer == 15) {
	UnityEngine.Object.Instantiate(player15);
	theplayer	= GameObject.Find("Player15(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight15	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight15;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 16 spawns player16 and looks it up as "Player16(Clone)".
		if (selectedplayer == 16) {
	UnityEngine.Object.Instantiate(player16);
	theplayer	= GameObject.Find("Player16(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight16	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight16;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 17 spawns player17 and looks it up as "Player17(Clone)".
		if (selectedplayer == 17) {
	UnityEngine.Object.Instantiate(player17);
	theplayer	= GameObject.Find("Player17(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight17	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight17;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 18 spawns player18 and looks it up as "Player18(Clone)".
		if (selectedplayer == 18) {
	UnityEngine.Object.Instantiate(player18);
	theplayer	= GameObject.Find("Player18(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight18	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight18;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 19 spawns player19 and looks it up as "Player19(Clone)".
		if (selectedplayer == 19) {
	UnityEngine.Object.Instantiate(player19);
	theplayer	= GameObject.Find("Player19(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight19	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight19;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 20 spawns player20 and looks it up as "Player20(Clone)".
		if (selectedplayer == 20) {
	UnityEngine.Object.Instantiate(player20);
	theplayer	= GameObject.Find("Player20(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight20	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight20;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 21 spawns player21 and looks it up as "Player21(Clone)".
		if (selectedplayer == 21) {
	UnityEngine.Object.Instantiate(player21);
	theplayer	= GameObject.Find("Player21(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight21	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight21;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 22 spawns player22 and looks it up as "Player22(Clone)".
		if (selectedplayer == 22) {
	UnityEngine.Object.Instantiate(player22);
	theplayer	= GameObject.Find("Player22(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight22	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight22;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 23 spawns player23 and looks it up as "Player23(Clone)".
		if (selectedplayer == 23) {
	UnityEngine.Object.Instantiate(player23);
	theplayer	= GameObject.Find("Player23(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight23	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight23;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
		// Selection 24 is the highest value handled. Adding a character means adding a field, a
		// prefab named to match, and a branch like this one.
		if (selectedplayer == 24) {
	UnityEngine.Object.Instantiate(player24);
	theplayer	= GameObject.Find("Player24(Clone)");
			theplayer.transform.parent	= this.transform;
			float	gameoverheight24	= -2.3f;
			Vector3	pos	= theplayer.transform.position;
			pos.y	= gameoverheight24;
			theplayer.transform.position	= pos;
			theplayer.transform.localScale	= new Vector2(1, 1);
		}
	}
}
