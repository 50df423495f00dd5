// Scene data of the main menu (Menu-c#): MenuController, Training, TopGui, Composition, Report and Cups share it.
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		[Scene("Menu-c#")]
		static void Menu(SceneBuilder b)
		{
			MenuAccount(b);
			MenuTeam(b);
			MenuChat(b);
			MenuSquad(b);
			b.Script<MenuController>("MenuController");
			b.Script<TopGui>("TopGui");
			b.Script<Cups>("Cups");
		}

		// Each part of the menu adds the objects and scripts its jobs need.
		static partial void MenuAccount(SceneBuilder b);
		static partial void MenuTeam(SceneBuilder b);
		static partial void MenuChat(SceneBuilder b);
		static partial void MenuSquad(SceneBuilder b);
	}
}
