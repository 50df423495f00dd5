// Scene data of the other scenes: leaderboard, friends, gift code, settings, avatar picture, and the help and coin pages.
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		[Scene("Top")]
		static void Leaderboard(SceneBuilder b)
		{
			b.Prefab("loading", "loading");
			PlainObjs(b, "Top_Day", "Top_weck", "Top_month", "Top_All", "Btn-Back");
			b.Script<global::Top>("Top");
		}

		[Scene("Friends")]
		static void FriendList(SceneBuilder b)
		{
			PlainObjs(b, "Canvas", "Canvaser", "loading", "StatusER", "Btn-03");
			for (int i = 1; i <= 5; i++) PlainObjs(b, "loadinger (" + i + ")", "Status1 (" + i + ")", "Del" + i);
			b.Prefab("submiter", "Registered");
			b.Inactive("truefriendly", "falsefriendly");
			// The no-gold notice is found by name, so it stays active with its picture hidden.
			b.Obj("NotMony").AddComponent<MeshRenderer>().enabled = false;
			GameObject invite = b.Obj("ClickFriends", false), card = b.Obj("setting", false);
			b.Obj("TrueGame", true, null, invite);
			b.Obj("FalseGame", true, null, invite);
			b.Obj("TrueRegGame", true, null, card);
			b.Obj("BackFriend", true, null, card);
			b.Script<global::Friends>("Friends");
		}

		[Scene("Award")]
		static void GiftCode(SceneBuilder b)
		{
			PlainObjs(b, "loading", "AWARD_Table", "Btn-03");
			b.Prefab("GiveAward", "GiveAward");
			b.Script<AwardController>("AwardController");
		}

		[Scene("Setting-c#")]
		static void Settings(SceneBuilder b)
		{
			PlainObjs(b, "Canvas", "loading", "LitleMouse", "LongMouse", "Profileimgedit", "Btn-03");
			b.Prefab("submit", "Registered");
			b.Script<Setting>("Setting");
		}

		[Scene("Avatar-c#")]
		static void AvatarPicture(SceneBuilder b)
		{
			b.Obj("Btn-03");
			b.Prefab("BrowseOn", "BrowseOn");
			b.Inactive("trueimg", "falseimg");
			b.Script<IVPickerExample>("IVPickerExample");
		}

		// Help and the coin and shop pages: one back button.
		[Scene("Help-c#")]
		static void Help(SceneBuilder b) { Pages(b); }
		[Scene("BuyCoinPack-c#")]
		static void BuyCoinPack(SceneBuilder b) { Pages(b); }
		[Scene("Shop-c#")]
		static void Shop(SceneBuilder b) { Pages(b); }
		static void Pages(SceneBuilder b)
		{
			b.Obj("Btn-03");
			b.Script<Helper>("Helper");
		}

		// Named objects the scripts find or the player taps.
		static void PlainObjs(SceneBuilder b, params string[] names) { foreach (string n in names) b.Obj(n); }
	}
}
