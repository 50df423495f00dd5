// Scene data of the boot, log-in and registration scenes.
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>
		/// Boot takes the First marker rather than a scene name and adds only the SceneNum script.
		/// </summary>
		[Scene(First)]
		static void Boot(SceneBuilder b)
		{
			b.Script<SceneNum>("SceneNum");
		}

		[Scene("Login-c#")]
		static void Login(SceneBuilder b)
		{
			b.Obj("Canvas").AddComponent<Canvas>();
			b.Obj("loading").AddComponent<SpriteRenderer>();
			// Ch_UP is the only entry in Login that Register does not also build.
			b.Inactive("Ch_UP");
			b.Prefab("submit", "Registered");
			// global:: is needed because the method name Login hides the Login type inside this
			// class.
			b.Script<global::Login>("Login");
		}

		[Scene("Register-c#")]
		static void Register(SceneBuilder b)
		{
			b.Obj("Canvas").AddComponent<Canvas>();
			b.Obj("loading").AddComponent<SpriteRenderer>();
			b.Prefab("submit", "Registered");
			b.Script<global::Register>("Register");
		}
	}
}
