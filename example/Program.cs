// Does the engine's part for the level-selection screen: makes the screen's objects, calls Start
// as the engine does, and runs the frames. The first argument, if any, is the unlocked count.
using System;
using System.Reflection;
using UnityEngine;

public static class Program {
	static readonly string[] names = {
		"Levelbg", "Menubg", "Leveltitle", "Levelhome", "Levelmoregames", "Levelbox", "Levelnext",
		"Levelprevious", "Levelplay", "Footerup", "Footerdown", "Level1", "Level2", "Level3", "Level4",
		"Level5", "Level6", "Level7", "Level8", "Level9", "Level10" };

	public static void Main(string[] args) {
		BuildScene();
		if (args.Length > 0) PlayerPrefs.SetInt(gameEnum.LevelsUnlocked, int.Parse(args[0]));
		Levels.mee.Levelsup();
		RunFrames(3);
		Print();
		Levels.mee.Levelsdown();
		RunFrames(3);
		Print();
	}

	public static Levels BuildScene() {
		foreach (var name in names) new GameObject(name);
		var levels = new Levels();
		typeof(Levels).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(levels, null);
		return levels;
	}

	public static void RunFrames(float seconds) {
		for (int frame = 0; frame < seconds * 60; frame++) iTween.Step(1f / 60);
	}

	static void Print() {
		Console.WriteLine("Menu.inlevel: " + Menu.inlevel);
		foreach (var name in names) {
			var found = GameObject.Find(name);
			Console.WriteLine(name + ": y " + found.transform.position.y + ", alpha " + found.guiTexture.color.a);
		}
	}
}
