/*
 * Drives the Login-c# and Register-c# scenes by typing into their fields and pressing their
 * buttons, then checks the scene reached, the saved prefs, the server's accounts and how many
 * requests of each type went out. Tests that need an account register ali with 1234 first.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LoginTests : Play
	{
		/// <summary>
		/// Loading Login-c# first means each call starts from empty fields; later steps retype only
		/// the field they change.
		/// </summary>
		void LogIn(string user, string pass)
		{
			S.Load("Login-c#");
			S.Type("username_input", user);
			S.Type("pass_input", pass);
			S.Click("Login.addBTN");
		}

		[Fact]
		public void Login_with_the_right_password_saves_the_account_and_opens_the_menu()
		{
			Register("ali", "1234");
			LogIn("ali", "1234");
			S.Wait(1);
			Assert.Equal("Menu-c#", S.Scene);
			Assert.Equal("ali", PlayerPrefs.GetString("meusername"));
			Assert.Equal("1234", PlayerPrefs.GetString("usepass"));
			Assert.Equal(1, PlayerPrefs.GetInt("login"));
			// A good log-in saves name, password and the login flag, and sends exactly one
			// updatecash.
			Assert.Equal(1, Sent("updatecash"));
		}

		[Fact]
		public void Login_refusals_show_their_message()
		{
			Register("ali", "1234");
			// A wrong password keeps the scene with one message; an empty one shows another
			// without a request, so only the first attempt's select is counted.
			LogIn("ali", "bad");
			Assert.Equal("Login-c#", S.Scene);
			Assert.Contains("\u067e\u0633\u0648\u0631\u062f", S.Text("messagetext"));

			S.Type("pass_input", "");
			S.Click("Login.addBTN");
			Assert.Equal(1, Sent("select"));
			Assert.Contains("\u0641\u06cc\u0644\u062f", S.Text("messagetext"));
		}

		[Fact]
		public void Login_from_an_old_version_shows_the_update_box()
		{
			Register("ali", "1234");
			// With the server reporting version 1.2, the log-in stops at the Ch_UP box and stays
			// on the scene.
			S.Server.State.Version = "1.2";
			LogIn("ali", "1234");
			S.Wait(2);
			Assert.True(S.Active("Ch_UP"));
			Assert.Equal("Login-c#", S.Scene);
		}

		[Fact]
		public void Saved_account_logs_in_by_itself()
		{
			Register("ali", "1234");
			// These are the prefs a log-in saves; with them the scene logs in by itself with one
			// select and opens the menu within a second.
			PlayerPrefs.SetString("meusername", "ali");
			PlayerPrefs.SetString("usepass", "1234");
			PlayerPrefs.SetInt("login", 1);
			S.Load("Login-c#");
			S.Wait(1);
			Assert.Equal("Menu-c#", S.Scene);
			Assert.Equal(1, Sent("select"));
		}

		[Fact]
		public void Login_links_open_registration_and_the_store()
		{
			S.Load("Login-c#");
			S.Click("Login.OpenUpUrl");
			Assert.Single(UnityEngine.Engine.OpenedUrls);
			S.Click("Login.addRegBTN");
			Assert.Equal("Register-c#", S.Scene);
		}

		[Fact]
		public void Register_creates_the_account_and_opens_login()
		{
			Register("ali", "1234");
			Assert.Equal("Login-c#", S.Scene);
			Assert.NotNull(S.Server.State.FindAccount("ali"));
		}

		[Fact]
		public void Register_refusals_show_their_message()
		{
			Register("ali", "1234");
			// Registering ali again is refused with User exists!; a retyped password of 99 that no
			// longer matches gives another message and sends no insert beyond the two from the
			// Register calls.
			Register("ali", "1234");
			Assert.Equal("Register-c#", S.Scene);
			Assert.Equal("User exists!", S.Text("messagetext"));
			string taken = S.Text("messagetext");

			S.Type("repass_input", "99");
			S.Click("Register.addBTN");
			Assert.Equal(2, Sent("insert"));
			Assert.NotEqual(taken, S.Text("messagetext"));

			S.Click("Register.addLoginBTN");
			Assert.Equal("Login-c#", S.Scene);
		}
	}
}
