// Scene data of the menu's squad part: the training, market and line-up pop-ups (Training) and the pitch (Composition).
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static partial void MenuSquad(SceneBuilder b)
		{
			b.Obj("Training"); b.Obj("Market"); b.Obj("Information");
			GameObject training = b.Obj("TrainingPopUp", false), market = b.Obj("MarketPopUP", false), tarkib = b.Obj("TarkibPopUP", false);
			b.Obj("backtomenubuttonTraining", true, null, training);
			b.Obj("backtomenubuttonMarket", true, null, market);
			b.Obj("backtomenubuttonTarkib", true, null, tarkib);

			// The pitch: eleven slots " T (k)" that MenuController taps and reads (tka, tkname, tknumber,
			// tkcaptain, tkid) are the same objects Training fills as PInformationk; Composition places them.
			GameObject pitch = b.Obj("TarkibGnu", false);
			GameObject[][] slots = new GameObject[11][];
			GameObject[] marks = new GameObject[11];
			for (int k = 1; k <= 11; k++)
			{
				GameObject slot = marks[k - 1] = b.Obj(" T (" + k + ")", true, null, pitch);
				string t = "t" + k;
				slots[k - 1] = new[] { b.Obj(t + "a", true, null, slot), b.Obj(t + "name", true, null, slot), b.Obj(t + "number", true, null, slot),
					b.Obj(t + "captain", true, null, slot), b.Obj(t + "id", true, null, slot), b.Obj("PInformation" + k + "[5]", true, null, slot),
					b.Obj("PInformation" + k + "[6]", false, null, slot) };   // [6]: the yellow card
			}
			Composition c = pitch.AddComponent<Composition>();
			c.t1 = marks[0]; c.t2 = marks[1]; c.t3 = marks[2]; c.t4 = marks[3]; c.t5 = marks[4]; c.t6 = marks[5];
			c.t7 = marks[6]; c.t8 = marks[7]; c.t9 = marks[8]; c.t10 = marks[9]; c.t11 = marks[10];
			c.Compositioned = b.Obj("TarkibNum");   // the formation dropdown's caption
			c.CanTap = b.Obj("CanTap", false);

			// The selected player's age and power, which the sale dialog prices from.
			b.Bind("ageone", "PlayerAge"); b.Bind("powerone", "PlayerPower");
			// The market's list and its loading cover, named by MenuController and Training.
			b.Bind("marketbox", "MarketPopUPBox"); b.Bind("marketloading", "MarketPopUPLoading");
			foreach (GameObject popUp in new[] { training, market, tarkib })
			{
				Training s = popUp.AddComponent<Training>();
				s.PInformation1 = slots[0]; s.PInformation2 = slots[1]; s.PInformation3 = slots[2]; s.PInformation4 = slots[3];
				s.PInformation5 = slots[4]; s.PInformation6 = slots[5]; s.PInformation7 = slots[6]; s.PInformation8 = slots[7];
				s.PInformation9 = slots[8]; s.PInformation10 = slots[9]; s.PInformation11 = slots[10];
			}
		}
	}
}
