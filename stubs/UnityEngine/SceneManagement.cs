// Engine stand-in: Unity's scene loading (the load happens at the end of the frame; the host builds the scene).
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Engine.PendingScene = sceneName; }
		public static void LoadScene(int sceneBuildIndex) { Engine.PendingScene = sceneBuildIndex.ToString(); }
	}
}

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser { }
}
