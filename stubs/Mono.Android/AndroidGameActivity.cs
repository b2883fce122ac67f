// Stand-in for MonoGame's Android platform base activity (Microsoft.Xna.Framework.AndroidGameActivity).
// On Android it hosts the game's view; here the game opens its own DesktopGL window, so it only
// passes the lifecycle on to Activity.
namespace Microsoft.Xna.Framework
{
	public class AndroidGameActivity : Android.App.Activity
	{
	}
}
