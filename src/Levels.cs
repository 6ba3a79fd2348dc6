/*
 * Runs the show and hide animations of the level-select screen using iTween tweens. Start looks up
 * the screen's scene objects by name and stores this instance in a static field. Levelsup slides
 * the panel, buttons and footers into view, fades in ten level tiles and then dims each tile by
 * the unlock count saved in PlayerPrefs. Levelsdown moves the same objects off screen and fades
 * the tiles out. Both methods set Menu.inlevel, and both need Start to have run first, because
 * every field is null until then.
 */
using UnityEngine;

public class Levels : MonoBehaviour {
/// <summary>
/// Static handle to this component, set in Start; it stays null until Start runs, and if several
/// instances start, the last one to start is kept.
/// </summary>
public static Levels mee;
/// <summary>
/// The ten level tiles, looked up in Start by the exact names "Level1" to "Level10"; the loop in
/// Levelsup looks them up again by the same names.
/// </summary>
private GameObject Level1;
private GameObject Level2;
private GameObject Level3;
private GameObject Level4;
private GameObject Level5;
private GameObject Level6;
private GameObject Level7;
private GameObject Level8;
private GameObject Level9;
private GameObject Level10;
	
/// <summary>
/// Panel, title and button objects of the level screen; each is found by name, and GameObject.Find
/// returns null for an object that is missing or inactive when Start runs.
/// </summary>
private GameObject Levelbg;
private GameObject Menubg;
private GameObject Leveltitle;
private GameObject Levelhome;
private GameObject Levelmoregames;
private GameObject Levelbox;
private GameObject Levelnext;
private GameObject Levelprevious;
private GameObject Levelplay;

/// <summary>
/// Footer bars that Levelsup moves in from the top and bottom and Levelsdown moves back out.
/// </summary>
private GameObject Footerup;
private GameObject Footerdown;
	


	/// <summary>
	/// The lookups do not depend on each other, so their order does not matter, but every named
	/// object must be active in the scene at this point.
	/// </summary>
	void Start () {
	mee = this;
	Levelbg = GameObject.Find("Levelbg");
	Menubg = GameObject.Find("Menubg");
	Leveltitle = GameObject.Find("Leveltitle");
	Levelhome =GameObject.Find("Levelhome");
	Levelmoregames = GameObject.Find("Levelmoregames");
	Levelbox = GameObject.Find("Levelbox");
	Levelnext = GameObject.Find("Levelnext");
	Levelprevious = GameObject.Find("Levelprevious");
	Levelplay = GameObject.Find("Levelplay");
	

	Footerup = GameObject.Find("Footerup");
	Footerdown =GameObject.Find("Footerdown");
	
	Level1 = GameObject.Find("Level1");
	Level2 = GameObject.Find("Level2");
	Level3 = GameObject.Find("Level3");
	Level4 = GameObject.Find("Level4");
	Level5 = GameObject.Find("Level5");
	Level6 = GameObject.Find("Level6");
	Level7 = GameObject.Find("Level7");
	Level8 = GameObject.Find("Level8");
	Level9 = GameObject.Find("Level9");
	Level10 = GameObject.Find("Level10");



			
	}
	
	// Update is called once per frame
	void Update () {
		
		
		}
	
	
	
	/// <summary>
	/// Every call only schedules a tween and returns at once, so the "delay" values set the order
	/// on screen: background at 0.25 s, title at 1 s, tile fades at 1.25 s, buttons at 1.75 s, box
	/// at 1.85 s, arrows at 1.95 s, tile placement at 2 s.
	/// </summary>
	public void Levelsup()
		{
		Debug.Log("level up");
		Menu.inlevel=true;
		iTween.MoveTo(Levelbg, iTween.Hash("y", 0 ,"time",.01f, "delay",0.25,"easetype", "easeOutExpo"));
		// Levelbg is moved into place and also faded to alpha 0, so after this call it sits in
		// position but is fully transparent.
		iTween.FadeTo(Levelbg, iTween.Hash("alpha", 0, "time",.01f, "delay",0.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Menubg, iTween.Hash("alpha", 0, "time",1f, "delay",0.25,"easetype", "easeOutExpo"));
		iTween.MoveTo(Leveltitle, iTween.Hash("y", 0.945, "time",1f,"delay",1,"easetype", "easeOutExpo"));
		
		iTween.MoveTo(Levelhome, iTween.Hash("y", 0.07, "time",1f,"delay",1.75,"easetype", "easeOutExpo"));	
		iTween.MoveTo(Levelmoregames, iTween.Hash("y", 0.07, "time",1f,"delay",1.75,"easetype", "easeOutExpo"));	
		iTween.MoveTo(Levelplay, iTween.Hash("y", 0.07, "time",1f,"delay",1.75,"easetype", "easeOutExpo"));
		iTween.MoveTo(Levelbox, iTween.Hash("y", 0.3, "time",1f,"delay",1.85,"easetype", "easeOutExpo"));
		// A time of 0.01 s makes the arrows jump to y 0.49 rather than glide.
		iTween.MoveTo(Levelnext, iTween.Hash("y", 0.49, "time",.01f,"delay",1.95,"easetype", "easeOutExpo"));
		iTween.MoveTo(Levelprevious, iTween.Hash("y", 0.49, "time", 0.01f,"delay",1.95,"easetype", "easeOutExpo"));
		iTween.FadeTo(Levelplay, iTween.Hash("alpha", 1, "time",.1f,"delay",1.95,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level1, iTween.Hash("alpha",1, "time",.4,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level2, iTween.Hash("alpha",1, "time",.5,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level3, iTween.Hash("alpha",1, "time",.55,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level4, iTween.Hash("alpha",1, "time",.6,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level5, iTween.Hash("alpha",1, "time",.65,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level6, iTween.Hash("alpha",1, "time",.5,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level7, iTween.Hash("alpha",1, "time",.5,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level8, iTween.Hash("alpha",1, "time",.5,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level9, iTween.Hash("alpha",1, "time",.5,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level10, iTween.Hash("alpha",1, "time",.5,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.MoveTo(Footerup, iTween.Hash("y", 0.88, "time",.5,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.MoveTo(Footerdown, iTween.Hash("y", 0.01, "time",.5,"delay",1.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Levelbox, iTween.Hash("alpha",0f, "time",.5,"delay",1,"easetype", "easeOutExpo"));
		// Levelprevious is dimmed to 0.2 alpha instead of being hidden.
		iTween.FadeTo(Levelprevious, iTween.Hash ("alpha", .2,"time",.3,"delay",.3,"easetype","easeOutExpo"));
		
		// A time of 0.001 s at a delay of 2 s snaps the tiles into two rows: tiles 1–3 and 6–8 go
		// to y 0.65, and tiles 4, 5, 9 and 10 go to y 0.35.
		iTween.MoveTo(Level1.gameObject, iTween.Hash("y", 0.65, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level2.gameObject, iTween.Hash("y", 0.65, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level3.gameObject, iTween.Hash("y", 0.65, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level4.gameObject, iTween.Hash("y", 0.35, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level5.gameObject, iTween.Hash("y", 0.35, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level6.gameObject, iTween.Hash("y", 0.65, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level7.gameObject, iTween.Hash("y", 0.65, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level8.gameObject, iTween.Hash("y", 0.65, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level9.gameObject, iTween.Hash("y", 0.35, "time",.001f,"delay",2,"easetype", "easeOutExpo"));
		iTween.MoveTo(Level10.gameObject, iTween.Hash("y", 0.35, "time",.001f,"delay",2,"easetype", "easeOutExpo"));

		// Dims each tile by unlock progress. For example, if LevelsUnlocked is 3, tiles 1–3 fade
		// to alpha 0.5 and tiles 4–10 fade to 0.2. If the key was never saved, GetInt returns 0
		// and every tile gets 0.2. These fades start at 1.5 s, after the fade-ins to alpha 1 that
		// began at 1.25 s.
		for(int i=1;i<11; i++ ){
			if(i<=PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)){
			iTween.FadeTo(GameObject.Find("Level" + i), iTween.Hash ("alpha",0.5,"time",.5,"delay",1.5,"easeType","easeOutExpo"));}
			
			else{
				iTween.FadeTo(GameObject.Find("Level" + i), iTween.Hash ("alpha",0.2,"time",.5,"delay",1.5,"easeType","easeOutExpo"));
				}
			
			}
		
		
		
		}
		
		/// <summary>
		/// Reverses Levelsup over a shorter span: most objects leave between 0.25 s and 0.65 s,
		/// Menubg returns to alpha 0.4 almost at once, and the tiles fade out before they move.
		/// </summary>
		public void Levelsdown()
		{
		Debug.Log("LEVEL DOWN");
		Menu.inlevel=false;
				// Levelbg slides to y -1.5 at 0.25 s but is only faded to 0 at 2.25 s, well after
				// it has left the screen.
				iTween.MoveTo(Levelbg, iTween.Hash("y",-1.5 ,"time",.25f, "delay",0.25,"easetype", "easeInExpo"));
		iTween.FadeTo(Levelbg, iTween.Hash("alpha", 0, "time",.25f, "delay",2.25,"easetype", "easeInExpo"));
		iTween.FadeTo(Menubg, iTween.Hash("alpha", .4f, "time",.01f, "delay",0.05,"easetype", "easeInExpo"));
		iTween.MoveTo(Leveltitle, iTween.Hash("y", 1.5, "time",.25f, "delay",0.5,"easetype", "easeInExpo"));
		
		iTween.MoveTo(Levelhome, iTween.Hash("y",-1.5, "time",0.25f,"delay",0.5,"easetype", "easeInExpo"));	
		iTween.MoveTo(Levelmoregames, iTween.Hash("y",-1.5, "time",.25f,"delay",0.5,"easetype", "easeInExpo"));	
		iTween.MoveTo(Levelplay, iTween.Hash("y", -1.5, "time",0.25f,"delay",0.5,"easetype", "easeInExpo"));
		iTween.MoveTo(Levelbox, iTween.Hash("y",-1.5, "time",.25f,"delay",0.25,"easetype", "easeInExpo"));
		// The arrows use near-instant 0.01 s moves, like their entry in Levelsup.
		iTween.MoveTo(Levelnext, iTween.Hash("y",-1.5, "time",.01f,"delay",0.5,"easetype", "easeOutExpo"));
		iTween.MoveTo(Levelprevious, iTween.Hash("y",-1.5 , "time", 0.01f,"delay",0.5,"easetype", "easeOutExpo"));
	
		// Each tile goes exactly 1 above its Levelsup row: 0.65 becomes 1.65 and 0.35 becomes
		// 1.35. It starts at 0.65 s, after its fade below has finished.
		iTween.MoveTo(Level1.gameObject, iTween.Hash("y",1.65 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level2.gameObject, iTween.Hash("y",1.65 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level3.gameObject, iTween.Hash("y",1.65 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level4.gameObject, iTween.Hash("y",1.35 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level5.gameObject, iTween.Hash("y",1.35 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level6.gameObject, iTween.Hash("y",1.65 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level7.gameObject, iTween.Hash("y",1.65 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level8.gameObject, iTween.Hash("y",1.65 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level9.gameObject, iTween.Hash("y",1.35 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Level10.gameObject, iTween.Hash("y",1.35 , "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Footerup, iTween.Hash("y", 1.5, "time",.25f,"delay",.65,"easetype", "easeInExpo"));
		iTween.MoveTo(Footerdown, iTween.Hash("y", -1.5, "time",.25f,"delay",0.5,"easetype", "easeInExpo"));
		
		
		// The fade-outs are staggered by 0.05 s per column: tiles 1 and 6 start first at 0.05 s,
		// and tiles 5 and 10 start last at 0.25 s.
		iTween.FadeTo(Level1, iTween.Hash("alpha",0, "time",.1f,"delay",.05,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level2, iTween.Hash("alpha",0, "time",.1f,"delay",.1,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level3, iTween.Hash("alpha",0, "time",.1f,"delay",.15,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level4, iTween.Hash("alpha",0, "time",.1f,"delay",.2,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level5, iTween.Hash("alpha",0, "time",.1f,"delay",.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level6, iTween.Hash("alpha",0, "time",.1f,"delay",.05,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level7, iTween.Hash("alpha",0, "time",.1f,"delay",.1,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level8, iTween.Hash("alpha",0, "time",.1f,"delay",.15,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level9, iTween.Hash("alpha",0, "time",.1f,"delay",.2,"easetype", "easeOutExpo"));
		iTween.FadeTo(Level10, iTween.Hash("alpha",0, "time",.1f,"delay",.25,"easetype", "easeOutExpo"));
		iTween.FadeTo(Levelplay, iTween.Hash("alpha", 0, "time",.1f,"delay",.25,"easetype", "easeOutExpo"));
		}
		
		
	
}
