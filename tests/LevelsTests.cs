using UnityEngine;
using Xunit;

// The jobs share static state (the scene, Levels.mee, Menu.inlevel), so they stay in one class.
public class LevelsTests {
	[Fact]
	public void StartPublishesTheScreen() {
		Assert.Same(Program.BuildScene(), Levels.mee);
	}

	[Fact]
	public void LevelsupOpensTheScreenShadingTheUnlockedTiles() {
		Program.BuildScene();
		// With three unlocked, Level3 ends at alpha 0.5 and Level4, the first locked tile, at 0.2.
		PlayerPrefs.SetInt(gameEnum.LevelsUnlocked, 3);
		Levels.mee.Levelsup();
		Assert.True(Menu.inlevel);
		Program.RunFrames(3);
		Assert.Equal(0.945f, GameObject.Find("Leveltitle").transform.position.y);
		Assert.Equal(0.65f, GameObject.Find("Level3").transform.position.y);
		Assert.Equal(0.35f, GameObject.Find("Level4").transform.position.y);
		Assert.Equal(0.5f, GameObject.Find("Level3").guiTexture.color.a);
		Assert.Equal(0.2f, GameObject.Find("Level4").guiTexture.color.a);
	}

	[Fact]
	public void LevelsdownClosesTheScreen() {
		Program.BuildScene();
		Levels.mee.Levelsup();
		Program.RunFrames(3);
		// Menu.inlevel is checked at once, as the flag changes on the call itself and not through
		// a tween.
		Levels.mee.Levelsdown();
		Assert.False(Menu.inlevel);
		Program.RunFrames(3);
		Assert.Equal(1.65f, GameObject.Find("Level1").transform.position.y);
		Assert.Equal(1.35f, GameObject.Find("Level4").transform.position.y);
		Assert.Equal(0f, GameObject.Find("Level1").guiTexture.color.a);
		Assert.Equal(0.4f, GameObject.Find("Menubg").guiTexture.color.a);
	}

	[Fact]
	public void LevelsupAfterLevelsdownBringsThePlayButtonBack() {
		Program.BuildScene();
		Levels.mee.Levelsdown();
		Program.RunFrames(3);
		Levels.mee.Levelsup();
		Program.RunFrames(3);
		Assert.Equal(0.07f, GameObject.Find("Levelplay").transform.position.y);
		Assert.Equal(1f, GameObject.Find("Levelplay").guiTexture.color.a);
	}
}
