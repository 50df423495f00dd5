/*
 * Boot test: the first start writes 100 gold and opens the menu, while a later start keeps the
 * stored gold and opens the log-in screen when `login` is 1.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class StartTests : Play
	{
		[Fact]
		public void Boot_gives_100_gold_once_and_opens_the_menu_or_the_login()
		{
			S.Boot();
			Assert.Equal(100, PlayerPrefs.GetInt("GOLD"));
			Assert.Equal("Menu-c#", S.Scene);

			PlayerPrefs.SetInt("GOLD", 7);
			PlayerPrefs.SetInt("login", 1);
			S.Boot();
			Assert.Equal(7, PlayerPrefs.GetInt("GOLD"));
			Assert.Equal("Login-c#", S.Scene);
		}
	}
}
