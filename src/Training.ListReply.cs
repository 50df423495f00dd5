/*
 * Turns one squad reply from the server into screen state for three views that share a set of
 * thirty list rows: the training list, the line-up view and the market view. The coroutine waits
 * for a WWW request, splits the reply on ';' and looks up every field by key in the first segment
 * through GetDataValue. Keys such as "count : ", "name1 : " and "Position1 : " must therefore all
 * sit before the first ';'. The "Market" and "Tarkib" prefs, set before the call, choose the view,
 * and Market wins when both are 1. Besides the UI it writes layout fields, the numer offsets and
 * prefs such as opvalue, myplayer, Typevalue, FormType and player1position to player11position.
 * Each int.Parse can throw and end the coroutine partway, so everything set before that point
 * stays set.
 */
using System.Collections;
using System;
using System.IO.IsolatedStorage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Training : MonoBehaviour {
	/// <summary>
	/// Coroutine that handles the squad reply. It waits for the request to finish, then splits the
	/// reply on ';' and reads every field from the first segment only. It fills the training list,
	/// the line-up view or the market view, depending on the "Market" and "Tarkib" prefs.
	/// </summary>
	private IEnumerator TrainListReturn (WWW w) {
		// Yielding the WWW object suspends the coroutine until the download has finished or
		// failed, so the text and error read below belong to a completed request. The wait only
		// happens when the method runs through StartCoroutine. Calling it directly just builds the
		// iterator, and nothing inside runs.
		yield return w;
		// The reply text is read once into wString. The "False!" test compares this copy, while
		// every field lookup from here on goes through items[0], the part before the first ';'.
		// Anything after that first ';' lands in later elements of items, which this method never
		// reads.
		string wString = w.text;
		// The split runs before the "False!" check. A reply with no ';' still gives a one-element
		// array, so items[0] always exists.
		items = wString.Split(';');
		// A failed request only takes the three loading covers away, so the list can be opened
		// again. A reply of exactly "False!" means there is no squad. The else branch then hides
		// every panel and shows the notice cell instead.
		if (w.error != null) {
			// Nothing but the three loading covers changes in this branch. Panels, rows, prefs,
			// the numer offsets and the scroll layout keep the values they held before the call,
			// so a failed request leaves earlier content in place rather than clearing it. items
			// has still been replaced by the split above, so it now holds the pieces of whatever
			// text the failed request carried.
			TrainLoading.SetActive(false);
			// This branch does not check the Market or Tarkib prefs. All three covers are hidden
			// whichever view was requested, including covers that were not showing.
			TarkibLoading.SetActive(false);
			marketloading.SetActive(false);
		} else if (wString != "False!") {
			// PlayerCount sizes the scroll area only. The rows further down are driven by the
			// separate "count : " field.
			rowCount = int.Parse(GetDataValue(items[0],"PlayerCount :  "));
			// Only thirty rows (player1 to player30) exist, so the layout never grows past thirty
			// entries.
			if (rowCount > 30) {
				// The field read just above is keyed "PlayerCount :  ", with two spaces after the
				// colon where the other keys have one, so the reply must use that exact spelling.
				// The clamp is only an upper bound. A PlayerCount of 0 adds nothing below and
				// leaves the base values: 300 or 280 for the anchor, and 0 or 40 for the height.
				rowCount = 30;
			}
			// The market view starts from a taller content base (40 against 0) and a lower anchor
			// (280 against 300).
			if (PlayerPrefs.GetInt("Market") == 1) {
				// The market bases are set first and the per-row terms are added afterwards, so 40
				// and 280 act as fixed offsets on top of the row terms. rowCount, contentHeight
				// and listAnchorY are not locals, so they keep these values after the method ends.
				contentHeight = 40;
				// Worked market case with 10 rows: the anchor becomes 280 + 10 × 26 = 540, and the
				// height becomes 40 + 10 × 52 = 560.
				listAnchorY = 280;
			} else {
				// Outside the market the height base is 0, so the content height is exactly 52 per
				// row, and the anchor is 300 plus 26 per row. Both branches assign both values, so
				// nothing from an earlier call carries into the sums below.
				contentHeight = 0;
				// The same 10 rows outside the market give an anchor of 300 + 260 = 560 and a
				// height of 520. Compared with the market case, the anchor sits 20 higher and the
				// content is 40 shorter.
				listAnchorY = 300;
			}
			// Each player adds 26 to the anchor's Y. For example, 30 players outside the market
			// give 300 + 780 = 1080, and in the market 280 + 780 = 1060.
			listAnchorY += rowCount * 26;
			// Each row takes 52 units of content height. For example, 30 players give 1560 outside
			// the market and 40 + 1560 = 1600 in it.
			contentHeight += rowCount * 52;
			// The anchor is set on positionui and the height on contentui, two separate
			// RectTransforms. X is always -60, so only the vertical position follows the reply.
			// With 12 rows outside the market, Y becomes 300 + 12 × 26 = 612, and the height set
			// next becomes 12 × 52 = 624.
			positionui.anchoredPosition = new Vector3(-60, listAnchorY,positionui.position.z);
			// Only the vertical size is set, so the content keeps its current anchors and width.
			contentui.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, contentHeight);
			// Outside the line-up view opvalue stays 0 and is never used, because the pref and the
			// dropdown are only written inside the block below. In that view each comparison calls
			// GetDataValue again on the same key. String == is an exact, case-sensitive match, so
			// "(a2) 4-3-3" or a value with a trailing space falls through every test and leaves 0.
			int opvalue = 0;
			// The formation dropdown is synced only in the line-up view.
			if (PlayerPrefs.GetInt("Tarkib") == 1) {
				// The index is the group number times six plus the shape's place in the order
				// 4-4-2, 5-3-2, 4-3-3, 3-4-3, 3-5-2, 4-5-1. For example, "(A2) 4-3-3" gives 6 + 2
				// = 8. A string matching none of the 24 entries leaves opvalue at 0.
				if (GetDataValue(items[0],"FormType : ") == "(A1) 4-4-2") { opvalue = 0;}
				else if (GetDataValue(items[0],"FormType : ") == "(A1) 5-3-2") { opvalue = 1;}
				else if (GetDataValue(items[0],"FormType : ") == "(A1) 4-3-3") { opvalue = 2;}
				else if (GetDataValue(items[0],"FormType : ") == "(A1) 3-4-3") { opvalue = 3;}
				else if (GetDataValue(items[0],"FormType : ") == "(A1) 3-5-2") { opvalue = 4;}
				else if (GetDataValue(items[0],"FormType : ") == "(A1) 4-5-1") { opvalue = 5;}

				else if (GetDataValue(items[0],"FormType : ") == "(A2) 4-4-2") { opvalue = 6;}
				else if (GetDataValue(items[0],"FormType : ") == "(A2) 5-3-2") { opvalue = 7;}
				else if (GetDataValue(items[0],"FormType : ") == "(A2) 4-3-3") { opvalue = 8;}
				else if (GetDataValue(items[0],"FormType : ") == "(A2) 3-4-3") { opvalue = 9;}
				else if (GetDataValue(items[0],"FormType : ") == "(A2) 3-5-2") { opvalue = 10;}
				else if (GetDataValue(items[0],"FormType : ") == "(A2) 4-5-1") { opvalue = 11;}

				else if (GetDataValue(items[0],"FormType : ") == "(A3) 4-4-2") { opvalue = 12;}
				else if (GetDataValue(items[0],"FormType : ") == "(A3) 5-3-2") { opvalue = 13;}
				else if (GetDataValue(items[0],"FormType : ") == "(A3) 4-3-3") { opvalue = 14;}
				else if (GetDataValue(items[0],"FormType : ") == "(A3) 3-4-3") { opvalue = 15;}
				else if (GetDataValue(items[0],"FormType : ") == "(A3) 3-5-2") { opvalue = 16;}
				else if (GetDataValue(items[0],"FormType : ") == "(A3) 4-5-1") { opvalue = 17;}

				else if (GetDataValue(items[0],"FormType : ") == "(A4) 4-4-2") { opvalue = 18;}
				else if (GetDataValue(items[0],"FormType : ") == "(A4) 5-3-2") { opvalue = 19;}
				else if (GetDataValue(items[0],"FormType : ") == "(A4) 4-3-3") { opvalue = 20;}
				else if (GetDataValue(items[0],"FormType : ") == "(A4) 3-4-3") { opvalue = 21;}
				else if (GetDataValue(items[0],"FormType : ") == "(A4) 3-5-2") { opvalue = 22;}
				else if (GetDataValue(items[0],"FormType : ") == "(A4) 4-5-1") { opvalue = 23;}
				// The pref is written before the dropdown value is set. Setting Dropdown.value
				// raises onValueChanged, so any listener that reads the pref sees the new index.
				PlayerPrefs.SetInt("opvalue",opvalue);
				// The dropdown takes the same local opvalue as the pref, so both agree once this
				// line runs. For "(A4) 4-5-1" both become 3 × 6 + 5 = 23, the largest index the
				// chain can produce. "(A1) 5-3-2" gives 0 × 6 + 1 = 1.
				OptionsValue.value = opvalue;
			}
			// A failed request was turned away above, so this check always passes.
			if (w.error == null) {
				// The scroll content goes back to the top, so a new list is not shown scrolled to
				// where the last one was.
				Content.transform.localPosition = new Vector3(0,0,0);
				// The offsets are cleared before they are recomputed from "count : " further down.
				numer = 0;
				// numerOne and numerTwo are zeroed along with numer. If a parse throws between
				// here and their recomputation after the view branches, all three read 0 instead
				// of keeping values from an earlier reply. Content has already been moved back to
				// the top, so in that case the list is also reset to its first row.
				numerOne = 0;
				numerTwo = 0;
				// Market is tested before Tarkib, so when both prefs are 1 the market branch runs
				// and no line-up field is read or stored. Both flags are checked again at the end,
				// where either one resets the avatar tint on all thirty rows.
				if (PlayerPrefs.GetInt("Market") == 1) {
					// This must parse as an integer. A non-numeric value throws and ends the
					// coroutine before the market box is shown.
					PlayerPrefs.SetInt("myplayer",int.Parse(GetDataValue(items[0],"myplayer : ")));
					// In this method only this line and the no-squad branch at the end touch
					// NotPlayerCell. That makes this line the one that clears a notice left by an
					// earlier "False!" reply once a market reply arrives. The myplayer parse above
					// must succeed first; if it throws, the notice stays up.
					NotPlayerCell.SetActive(false);
					// The coroutine never yields after its first wait, so every change from here
					// to the end lands in the same frame. Their order only matters when a later
					// line throws, because everything set before the throw stays set.
					marketbox.SetActive(true);
					marketloading.SetActive(false);
				} else if (PlayerPrefs.GetInt("Tarkib") == 1) {
					// These three summary texts are copied from the reply as raw strings, with no
					// int.Parse. Whatever text the server sends is shown unchanged, and none of
					// the three can stop the method on a format error.
					PowerAll.GetComponent<TextMesh>().text = GetDataValue(items[0],"PowerAll : ");
					// The AverageAge object reads the key "AgeAverage : ", with the words in the
					// other order, and DrinkNum reads "Drink : ". Object names and key names do
					// not match one to one, so a renamed key has to be changed here by its own
					// spelling.
					AverageAge.GetComponent<TextMesh>().text = GetDataValue(items[0],"AgeAverage : ");
					DrinkNum.GetComponent<TextMesh>().text = GetDataValue(items[0],"Drink : ");
					// Spirit here is the shortfall from 100, so a full spirit of 100 gives 0 and
					// leaves the bar at full size.
					float Spirit = 100 - int.Parse(GetDataValue(items[0],"Spirit : "));
					// The bar moves left 0.004 per missing point. For example, spirit 50 gives
					// 0.2, so the X position is 0.07 - 0.2 = -0.13.
					float SpiritPositionX = Spirit * 0.004f;
					// The bar narrows 0.0083 per missing point. Spirit 50 gives a width of 0.83 -
					// 0.415 = 0.415, and spirit 0 gives a width of 0. A value above 100 makes the
					// width larger than 0.83.
					float SpiritScaleX = Spirit * 0.0083f;
					// Position and scale are both assigned from scratch on each load, so repeated
					// loads do not build on earlier values. Only X changes with spirit. The
					// position's Y and Z are always 0, and the Y and Z scale are always 0.7 and
					// 0.99.
					SpiritBar.transform.localPosition = new Vector3(0.07f - SpiritPositionX,0,0);
					// Another worked case: spirit 80 gives a shortfall of 20, an X position of
					// 0.07 - 0.08 = -0.01 and a width of 0.83 - 0.166 = 0.664. The shift of 0.004
					// per point is close to half the width loss of 0.0083 per point, which is
					// 0.00415.
					SpiritBar.transform.localScale = new Vector3(0.83f - SpiritScaleX,0.7f,0.99f);

					// The eleven line-up positions are stored as prefs player1position to
					// player11position for use outside this method. Each field must parse as an
					// integer.
					PlayerPrefs.SetInt("player1position",int.Parse(GetDataValue(items[0],"Position1 : ")));
					// All eleven position prefs are written before any slot is drawn, and each
					// Position field is parsed again for the marker colour further down. A bad
					// value in any of them therefore throws before any slot's picture, name or
					// captain mark is set.
					PlayerPrefs.SetInt("player2position",int.Parse(GetDataValue(items[0],"Position2 : ")));
					PlayerPrefs.SetInt("player3position",int.Parse(GetDataValue(items[0],"Position3 : ")));
					PlayerPrefs.SetInt("player4position",int.Parse(GetDataValue(items[0],"Position4 : ")));
					PlayerPrefs.SetInt("player5position",int.Parse(GetDataValue(items[0],"Position5 : ")));
					PlayerPrefs.SetInt("player6position",int.Parse(GetDataValue(items[0],"Position6 : ")));
					PlayerPrefs.SetInt("player7position",int.Parse(GetDataValue(items[0],"Position7 : ")));
					PlayerPrefs.SetInt("player8position",int.Parse(GetDataValue(items[0],"Position8 : ")));
					PlayerPrefs.SetInt("player9position",int.Parse(GetDataValue(items[0],"Position9 : ")));
					PlayerPrefs.SetInt("player10position",int.Parse(GetDataValue(items[0],"Position10 : ")));
					// If a later field fails, the prefs written up to that point keep their new
					// values and the rest keep those of the previous load. For example, a
					// non-numeric "Position7 : " leaves player1position to player6position updated
					// and player7position to player11position unchanged.
					PlayerPrefs.SetInt("player11position",int.Parse(GetDataValue(items[0],"Position11 : ")));
					//Strategy
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 1) { Strategy = "¢µ– pH ¾±µe";PlayerPrefs.SetInt("Typevalue",0);}
					// Each tactic code n shows its label and stores Typevalue n - 1. For example,
					// code 2 stores 1.
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 2) { Strategy = "¸ÃeI¹] pH ¾±µe";PlayerPrefs.SetInt("Typevalue",1);}
					// Each test parses "Strategy : " again, and the ten tests are separate ifs
					// rather than an else chain. Each compares against a different number, so at
					// most one of them sets Strategy and Typevalue. A non-numeric code throws at
					// the very first test, before the label is shown and before FormType is
					// written.
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 3) { Strategy = "¾±µek†";PlayerPrefs.SetInt("Typevalue",2);}
					// The mapping is fixed in this method. For example, code 4 stores Typevalue 3
					// and code 9 stores 8. The label texts come from these literals, not from the
					// reply.
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 4) { Strategy = "ÌIÎj";PlayerPrefs.SetInt("Typevalue",3);}
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 5) { Strategy = "toQ";PlayerPrefs.SetInt("Typevalue",4);}
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 6) { Strategy = "k¹±M tIQ";PlayerPrefs.SetInt("Typevalue",5);}
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 7) { Strategy = "ÁnI¨ tIQ";PlayerPrefs.SetInt("Typevalue",6);}
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 8) { Strategy = "oTºIw";PlayerPrefs.SetInt("Typevalue",7);}
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 9) { Strategy = "N¼U oÄp";PlayerPrefs.SetInt("Typevalue",8);}
					// Code 10 is the highest value handled, so Typevalue lies between 0 and 9
					// whenever this block sets it. Strategy is not a local, which is why its text
					// can carry over from an earlier reply when no test matches.
					if (int.Parse(GetDataValue(items[0],"Strategy : ")) == 10) { Strategy = "ÂLÃ¨oU";PlayerPrefs.SetInt("Typevalue",9);}

					// If the code is outside 1 to 10, Strategy keeps whatever text it held before
					// and Typevalue is not changed.
					TarkibType.GetComponent<Text>().text = Strategy;
					// The raw formation string is shown and saved as-is, including its group
					// prefix.
					TarkibNum.GetComponent<Text>().text = GetDataValue(items[0],"FormType : ");
					// FormType is stored as the full text, for example "(A2) 4-3-3", and not as
					// the opvalue index worked out earlier; the two are separate prefs. Both come
					// from the same "FormType : " field. They agree only while that string matches
					// one of the 24 entries above; otherwise opvalue is 0 while FormType holds the
					// unmatched text.
					PlayerPrefs.SetString("FormType",GetDataValue(items[0],"FormType : "));

					// The avatar field indexes PlayerImg directly. A value outside the array
					// throws and stops the rest of the line-up from loading.
					PInformation1[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar1 : "))];
					// Names go through Fa.faConvert before display. Shirt numbers in this view are
					// shown as-is.
					PInformation1[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name1 : "));
					// Every line-up slot uses the same six indices: 0 takes the avatar texture, 1
					// the name, 2 the shirt number, 3 the captain mark, 4 the player id and 5 the
					// position marker. Each slot reads keys ending in its own number, so
					// PInformation7 reads "Avatar7 : ", "Name7 : ", "Number7 : " and so on.
					PInformation1[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number1 : ");
					// Only a value of exactly 1 shows the captain mark. Any other number hides it.
					if (int.Parse(GetDataValue(items[0],"Captain1 : ")) == 1) {
						// Captain flags are read slot by slot with no check across slots, so more
						// than one slot shows the mark when the reply sets more than one flag to
						// 1. The mark is switched on or off on every load, unlike the marker
						// colour, which only changes when a band matches.
						PInformation1[3].SetActive(true);
					} else {
						// The else branch is needed because the slot objects are reused between
						// loads. Without it, a captain mark from an earlier reply would stay on a
						// slot whose player is no longer captain.
						PInformation1[3].SetActive(false);
					}
					// The id is shown as text without parsing, so it can hold any characters the
					// reply sends and gives int.Parse nothing to fail on here.
					PInformation1[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId1 : ");
					// The marker colour follows position bands: 1, then 2 to 4, then 5 to 7, then
					// 8 and above. A position of 0 or below matches no band and keeps the previous
					// colour.
					if (int.Parse(GetDataValue(items[0],"Position1 : ")) == 1) { PInformation1[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					// The four colour tests are separate ifs with their own parses, but their
					// ranges do not overlap, so at most one colour is written. For example,
					// position 3 falls in 2 to 4 and gets (0.9, 0.5, 0.125), and position 9 falls
					// in 8 and above and gets (0.9, 0.125, 0.125).
					if (int.Parse(GetDataValue(items[0],"Position1 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position1 : ")) < 5 ) { PInformation1[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position1 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position1 : ")) < 8 ) { PInformation1[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position1 : ")) > 7 ) { PInformation1[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// Slot 2 repeats slot 1 with keys ending in 2. Line-up keys are capitalised
					// ("Avatar2 : ", "Captain2 : ", "Position2 : "), while the list rows further
					// down read lowercase keys ("avatar2 : ", "captain2 : ", "position2 : "). The
					// two views therefore take separate fields of the same reply.
					PInformation2[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar2 : "))];
					PInformation2[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name2 : "));
					PInformation2[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number2 : ");
					if (int.Parse(GetDataValue(items[0],"Captain2 : ")) == 1) {
						PInformation2[3].SetActive(true);
					} else {
						PInformation2[3].SetActive(false);
					}
					PInformation2[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId2 : ");
					if (int.Parse(GetDataValue(items[0],"Position2 : ")) == 1) { PInformation2[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position2 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position2 : ")) < 5 ) { PInformation2[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position2 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position2 : ")) < 8 ) { PInformation2[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position2 : ")) > 7 ) { PInformation2[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// Within every slot the avatar index is parsed first. If "Avatar3 : " fails,
					// slot 3's name, number, captain mark and colour, and everything in slots 4 to
					// 11, keep what the previous load put there, and the line-up panels stay
					// hidden.
					PInformation3[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar3 : "))];
					PInformation3[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name3 : "));
					PInformation3[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number3 : ");
					if (int.Parse(GetDataValue(items[0],"Captain3 : ")) == 1) {
						PInformation3[3].SetActive(true);
					} else {
						PInformation3[3].SetActive(false);
					}
					PInformation3[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId3 : ");
					if (int.Parse(GetDataValue(items[0],"Position3 : ")) == 1) { PInformation3[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position3 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position3 : ")) < 5 ) { PInformation3[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position3 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position3 : ")) < 8 ) { PInformation3[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position3 : ")) > 7 ) { PInformation3[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// Slot 4 worked through: a Position4 of 5 fails the == 1 test and the 2-to-4
					// test, passes the 5-to-7 test and sets (0.125, 0.9, 0.125). It then fails the
					// 8-and-above test, so that colour stays.
					PInformation4[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar4 : "))];
					PInformation4[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name4 : "));
					PInformation4[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number4 : ");
					if (int.Parse(GetDataValue(items[0],"Captain4 : ")) == 1) {
						PInformation4[3].SetActive(true);
					} else {
						PInformation4[3].SetActive(false);
					}
					PInformation4[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId4 : ");
					if (int.Parse(GetDataValue(items[0],"Position4 : ")) == 1) { PInformation4[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position4 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position4 : ")) < 5 ) { PInformation4[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position4 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position4 : ")) < 8 ) { PInformation4[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position4 : ")) > 7 ) { PInformation4[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// There is no count check in this block, so all eleven slots are always
					// filled. Every slot parses its Avatar, Captain and Position fields as
					// integers, so each of the eleven needs numeric values there for the block to
					// reach the panels at its end.
					PInformation5[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar5 : "))];
					PInformation5[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name5 : "));
					PInformation5[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number5 : ");
					if (int.Parse(GetDataValue(items[0],"Captain5 : ")) == 1) {
						PInformation5[3].SetActive(true);
					} else {
						PInformation5[3].SetActive(false);
					}
					PInformation5[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId5 : ");
					if (int.Parse(GetDataValue(items[0],"Position5 : ")) == 1) { PInformation5[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position5 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position5 : ")) < 5 ) { PInformation5[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position5 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position5 : ")) < 8 ) { PInformation5[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position5 : ")) > 7 ) { PInformation5[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// The avatar value is a zero-based index into PlayerImg, so 0 picks its first
					// texture. The same PlayerImg array also serves the list rows below. Any
					// negative value or value at or past its length throws
					// IndexOutOfRangeException.
					PInformation6[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar6 : "))];
					PInformation6[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name6 : "));
					PInformation6[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number6 : ");
					if (int.Parse(GetDataValue(items[0],"Captain6 : ")) == 1) {
						PInformation6[3].SetActive(true);
					} else {
						PInformation6[3].SetActive(false);
					}
					PInformation6[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId6 : ");
					if (int.Parse(GetDataValue(items[0],"Position6 : ")) == 1) { PInformation6[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position6 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position6 : ")) < 5 ) { PInformation6[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position6 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position6 : ")) < 8 ) { PInformation6[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position6 : ")) > 7 ) { PInformation6[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// Slot 7: position 1 is the only band that is a single value and gets (0.125,
					// 0.5, 0.9). The other bands cover 2 to 4, 5 to 7 and everything from 8 up,
					// with no upper limit.
					PInformation7[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar7 : "))];
					PInformation7[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name7 : "));
					PInformation7[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number7 : ");
					if (int.Parse(GetDataValue(items[0],"Captain7 : ")) == 1) {
						PInformation7[3].SetActive(true);
					} else {
						PInformation7[3].SetActive(false);
					}
					PInformation7[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId7 : ");
					if (int.Parse(GetDataValue(items[0],"Position7 : ")) == 1) { PInformation7[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position7 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position7 : ")) < 5 ) { PInformation7[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position7 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position7 : ")) < 8 ) { PInformation7[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position7 : ")) > 7 ) { PInformation7[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// Slot 8: the captain test is == 1, so a "Captain8 : " of 2 hides the mark
					// here. In the list rows below, any non-zero "captain8 : " shows that row's
					// captain icon.
					PInformation8[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar8 : "))];
					PInformation8[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name8 : "));
					PInformation8[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number8 : ");
					if (int.Parse(GetDataValue(items[0],"Captain8 : ")) == 1) {
						PInformation8[3].SetActive(true);
					} else {
						PInformation8[3].SetActive(false);
					}
					PInformation8[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId8 : ");
					if (int.Parse(GetDataValue(items[0],"Position8 : ")) == 1) { PInformation8[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position8 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position8 : ")) < 5 ) { PInformation8[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position8 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position8 : ")) < 8 ) { PInformation8[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position8 : ")) > 7 ) { PInformation8[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// Slot 9 fills index 4 from "PlayerId9 : ", while the list rows read a
					// differently named key, "id9 : ", for their id text.
					PInformation9[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar9 : "))];
					PInformation9[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name9 : "));
					PInformation9[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number9 : ");
					if (int.Parse(GetDataValue(items[0],"Captain9 : ")) == 1) {
						PInformation9[3].SetActive(true);
					} else {
						PInformation9[3].SetActive(false);
					}
					PInformation9[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId9 : ");
					if (int.Parse(GetDataValue(items[0],"Position9 : ")) == 1) { PInformation9[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position9 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position9 : ")) < 5 ) { PInformation9[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position9 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position9 : ")) < 8 ) { PInformation9[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position9 : ")) > 7 ) { PInformation9[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// Slots 10 and 11 have two-digit suffixes, so their keys are "Avatar10 : ",
					// "Position11 : " and so on. Each key still ends in a colon and one space,
					// like the single-digit slots.
					PInformation10[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar10 : "))];
					PInformation10[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name10 : "));
					PInformation10[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number10 : ");
					if (int.Parse(GetDataValue(items[0],"Captain10 : ")) == 1) {
						PInformation10[3].SetActive(true);
					} else {
						PInformation10[3].SetActive(false);
					}
					PInformation10[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId10 : ");
					if (int.Parse(GetDataValue(items[0],"Position10 : ")) == 1) { PInformation10[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position10 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position10 : ")) < 5 ) { PInformation10[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position10 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position10 : ")) < 8 ) { PInformation10[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position10 : ")) > 7 ) { PInformation10[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}

					// PInformation11 is filled last. When the block finishes, all eleven slots and
					// all eleven position prefs come from this reply, with none left at an older
					// value.
					PInformation11[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[int.Parse(GetDataValue(items[0],"Avatar11 : "))];
					PInformation11[1].GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0],"Name11 : "));
					PInformation11[2].GetComponent<TextMesh>().text = GetDataValue(items[0],"Number11 : ");
					if (int.Parse(GetDataValue(items[0],"Captain11 : ")) == 1) {
						PInformation11[3].SetActive(true);
					} else {
						PInformation11[3].SetActive(false);
					}
					PInformation11[4].GetComponent<TextMesh>().text = GetDataValue(items[0],"PlayerId11 : ");
					if (int.Parse(GetDataValue(items[0],"Position11 : ")) == 1) { PInformation11[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position11 : ")) > 1 && int.Parse(GetDataValue(items[0],"Position11 : ")) < 5 ) { PInformation11[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position11 : ")) > 4 && int.Parse(GetDataValue(items[0],"Position11 : ")) < 8 ) { PInformation11[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1f);}
					if (int.Parse(GetDataValue(items[0],"Position11 : ")) > 7 ) { PInformation11[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1f);}
					// The line-up panels are turned on only after all eleven slots are filled, so
					// a parse failure above leaves the loading state showing.
					TarkibGnu.SetActive(true);
					// TarkibLoading is hidden between showing TarkibGnu and TarkibBox. All three
					// change in the same frame, so the user sees one switch from the loading cover
					// to the line-up.
					TarkibLoading.SetActive(false);
					TarkibBox.SetActive(true);
				} else {
					// This is the plain training list, shown when neither the market nor the
					// line-up flag is set.
					TrainingList.SetActive(true);
					// Of the three view branches, only this one turns TrainingArrow on and hides
					// TrainLoading. The market and line-up branches leave both as they are.
					TrainingArrow.SetActive(true);
					TrainLoading.SetActive(false);
				}
				// The shared container is shown in all three views, after the view-specific panels
				// have been set.
				TrainingUi.SetActive(true);
				// firstone goes up by one on every reply that reaches this point, in all three
				// views. A reply that throws earlier, for example on a bad myplayer or Position
				// field, is not counted. Nothing in this method reads firstone back.
				firstone++;
				// numer is the number of empty rows out of thirty. For example, count 18 gives 12.
				numer = (30 - int.Parse(GetDataValue(items[0],"count : ")));
				// This is the height of the empty rows at about 52.67 each. For example, 12 empty
				// rows give about 632.
				numerOne =  numer * 52.666668f;
				// This is the same idea at about 23.27 per row. For example, 12 empty rows give
				// about 279.2.
				numerTwo =  numer * 23.266666f;
 				// Row i is shown only when count is at least i. Rows beyond count are hidden but
 				// keep the data from the last reply that filled them.
 				if (int.Parse(GetDataValue(items[0],"count : ")) >= 1) {
					// Row k is shown or hidden through player[k - 1], while its parts live in the
					// array playerk, so row 1 uses player[0] and player1. Index 12 of each row
					// array is never touched. When a row is shown again, every written part is set
					// anew, so data from an earlier reply is only seen while nothing reaches that
					// row.
					player[0].SetActive(true);
					// A TrainActive value of 0 tints the avatar grey. Any other value restores
					// full white.
					if (int.Parse(GetDataValue(items[0],"TrainActive1 : ")) == 0) { player1[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player1[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					// Each status icon is hidden only for 0. Any non-zero value shows it.
 					if (int.Parse(GetDataValue(items[0],"injury1 : ")) == 0) { player1[0].SetActive(false);} else {player1[0].SetActive(true);}
					// Each status icon depends only on its own field, so yellow, yellowtwo and red
					// can all be on together. Nothing here ties them to each other.
					if (int.Parse(GetDataValue(items[0],"yellow1 : ")) == 0) { player1[1].SetActive(false);} else {player1[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo1 : ")) == 0) { player1[2].SetActive(false);} else {player1[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red1 : ")) == 0) { player1[3].SetActive(false);} else {player1[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain1 : ")) == 0) { player1[4].SetActive(false);} else {player1[4].SetActive(true);}
					// The four position icons (indices 5 to 8) are kept exclusive, using the same
					// bands as the line-up colours. A position of 0 or below leaves the icons as
					// they were.
					if (int.Parse(GetDataValue(items[0],"position1 : ")) == 1) { player1[5].SetActive(true);player1[6].SetActive(false);player1[7].SetActive(false);player1[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position1 : ")) > 1 && int.Parse(GetDataValue(items[0],"position1 : ")) < 5) { player1[5].SetActive(false);player1[6].SetActive(true);player1[7].SetActive(false);player1[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position1 : ")) > 4 && int.Parse(GetDataValue(items[0],"position1 : ")) < 8) { player1[5].SetActive(false);player1[6].SetActive(false);player1[7].SetActive(true);player1[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position1 : ")) > 7) { player1[5].SetActive(false);player1[6].SetActive(false);player1[7].SetActive(false);player1[8].SetActive(true);}
					// Names in the list go into UI Text components, whereas the line-up view
					// writes into TextMesh. Both pass the name through Fa.faConvert first.
					player1[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name1 : "));
					// Here too the avatar value indexes PlayerImg directly, and an out-of-range
					// value throws.
					player1[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar1 : "))];
					player1[11].GetComponent<Text>().text = GetDataValue(items[0],"id1 : ");
					// Unlike the line-up view, the shirt number here also goes through
					// Fa.faConvert.
					player1[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number1 : "));
				 } else {
					// A count of 0, or any negative count, fails every threshold, so all thirty
					// rows are hidden. numer is then 30 or more; for example, count 0 gives 30,
					// numerOne about 1580 and numerTwo about 698.
					player[0].SetActive(false);
				 }
				 // Each threshold parses "count : " again. Since the same field is read every
				 // time, all thirty tests compare against one value. With count 1, row 1 shows,
				 // and rows 2 to 30 are hidden by their else branches.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 2) {
					player[1].SetActive(true);
					// The TrainActive tint is set before the avatar texture is assigned. Colour
					// and texture are independent properties of the RawImage, so this order does
					// not change the result.
					if (int.Parse(GetDataValue(items[0],"TrainActive2 : ")) == 0) { player2[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player2[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury2 : ")) == 0) { player2[0].SetActive(false);} else {player2[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow2 : ")) == 0) { player2[1].SetActive(false);} else {player2[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo2 : ")) == 0) { player2[2].SetActive(false);} else {player2[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red2 : ")) == 0) { player2[3].SetActive(false);} else {player2[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain2 : ")) == 0) { player2[4].SetActive(false);} else {player2[4].SetActive(true);}
					// Unlike the line-up colours, the position icons use an else-if chain, so the
					// tests stop at the first band that matches. Position 6, for example, fails ==
					// 1 and the 2-to-4 test, matches 5 to 7, and turns on only index 7. Every
					// matching branch writes all four icons, so no icon from an older band stays
					// on.
					if (int.Parse(GetDataValue(items[0],"position2 : ")) == 1) { player2[5].SetActive(true);player2[6].SetActive(false);player2[7].SetActive(false);player2[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position2 : ")) > 1 && int.Parse(GetDataValue(items[0],"position2 : ")) < 5) { player2[5].SetActive(false);player2[6].SetActive(true);player2[7].SetActive(false);player2[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position2 : ")) > 4 && int.Parse(GetDataValue(items[0],"position2 : ")) < 8) { player2[5].SetActive(false);player2[6].SetActive(false);player2[7].SetActive(true);player2[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position2 : ")) > 7) { player2[5].SetActive(false);player2[6].SetActive(false);player2[7].SetActive(false);player2[8].SetActive(true);}
					// The name is written before the avatar. If "avatar2 : " is out of range, row
					// 2 shows the new icons and name with the old texture, id and number, and rows
					// 3 to 30 are left untouched.
					player2[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name2 : "));
					player2[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar2 : "))];
					player2[11].GetComponent<Text>().text = GetDataValue(items[0],"id2 : ");
					player2[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number2 : "));
				 } else {
					player[1].SetActive(false);
				 }
				 // Each row tests count on its own, so rows 1 to count are shown and the rest are
				 // hidden, whatever their fields say. Count 2 shows rows 1 and 2 and takes the
				 // else branch here, hiding player[2].
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 3) {
					player[2].SetActive(true);
					// A TrainActive3 of 0 gives (0.5, 0.5, 0.5, 1), half brightness at full
					// opacity. Values of 1, 2 or -1 all give white, since only 0 is tested.
					if (int.Parse(GetDataValue(items[0],"TrainActive3 : ")) == 0) { player3[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player3[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury3 : ")) == 0) { player3[0].SetActive(false);} else {player3[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow3 : ")) == 0) { player3[1].SetActive(false);} else {player3[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo3 : ")) == 0) { player3[2].SetActive(false);} else {player3[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red3 : ")) == 0) { player3[3].SetActive(false);} else {player3[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain3 : ")) == 0) { player3[4].SetActive(false);} else {player3[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position3 : ")) == 1) { player3[5].SetActive(true);player3[6].SetActive(false);player3[7].SetActive(false);player3[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position3 : ")) > 1 && int.Parse(GetDataValue(items[0],"position3 : ")) < 5) { player3[5].SetActive(false);player3[6].SetActive(true);player3[7].SetActive(false);player3[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position3 : ")) > 4 && int.Parse(GetDataValue(items[0],"position3 : ")) < 8) { player3[5].SetActive(false);player3[6].SetActive(false);player3[7].SetActive(true);player3[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position3 : ")) > 7) { player3[5].SetActive(false);player3[6].SetActive(false);player3[7].SetActive(false);player3[8].SetActive(true);}
					player3[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name3 : "));
					player3[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar3 : "))];
					player3[11].GetComponent<Text>().text = GetDataValue(items[0],"id3 : ");
					player3[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number3 : "));
				 } else {
					player[2].SetActive(false);
				 }
				 // If a field of row 4 fails to parse, rows 1 to 3 already hold the new reply
				 // while rows 4 to 30 keep their earlier state. TrainingUi is visible by then,
				 // since it was switched on before any row was filled.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 4) {
					player[3].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive4 : ")) == 0) { player4[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player4[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury4 : ")) == 0) { player4[0].SetActive(false);} else {player4[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow4 : ")) == 0) { player4[1].SetActive(false);} else {player4[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo4 : ")) == 0) { player4[2].SetActive(false);} else {player4[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red4 : ")) == 0) { player4[3].SetActive(false);} else {player4[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain4 : ")) == 0) { player4[4].SetActive(false);} else {player4[4].SetActive(true);}
					// A position4 of 1 turns on index 5 and clears indices 6, 7 and 8 in the same
					// branch.
					if (int.Parse(GetDataValue(items[0],"position4 : ")) == 1) { player4[5].SetActive(true);player4[6].SetActive(false);player4[7].SetActive(false);player4[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position4 : ")) > 1 && int.Parse(GetDataValue(items[0],"position4 : ")) < 5) { player4[5].SetActive(false);player4[6].SetActive(true);player4[7].SetActive(false);player4[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position4 : ")) > 4 && int.Parse(GetDataValue(items[0],"position4 : ")) < 8) { player4[5].SetActive(false);player4[6].SetActive(false);player4[7].SetActive(true);player4[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position4 : ")) > 7) { player4[5].SetActive(false);player4[6].SetActive(false);player4[7].SetActive(false);player4[8].SetActive(true);}
					player4[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name4 : "));
					player4[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar4 : "))];
					player4[11].GetComponent<Text>().text = GetDataValue(items[0],"id4 : ");
					player4[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number4 : "));
				 } else {
					player[3].SetActive(false);
				 }
				 // Row 5 reads eight numeric fields (TrainActive5, injury5, yellow5, yellowtwo5,
				 // red5, captain5, position5 and avatar5) and three text fields (name5, id5,
				 // number5). position5 is parsed up to six times as the chain runs, and each parse
				 // must succeed.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 5) {
					player[4].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive5 : ")) == 0) { player5[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player5[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury5 : ")) == 0) { player5[0].SetActive(false);} else {player5[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow5 : ")) == 0) { player5[1].SetActive(false);} else {player5[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo5 : ")) == 0) { player5[2].SetActive(false);} else {player5[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red5 : ")) == 0) { player5[3].SetActive(false);} else {player5[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain5 : ")) == 0) { player5[4].SetActive(false);} else {player5[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position5 : ")) == 1) { player5[5].SetActive(true);player5[6].SetActive(false);player5[7].SetActive(false);player5[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position5 : ")) > 1 && int.Parse(GetDataValue(items[0],"position5 : ")) < 5) { player5[5].SetActive(false);player5[6].SetActive(true);player5[7].SetActive(false);player5[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position5 : ")) > 4 && int.Parse(GetDataValue(items[0],"position5 : ")) < 8) { player5[5].SetActive(false);player5[6].SetActive(false);player5[7].SetActive(true);player5[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position5 : ")) > 7) { player5[5].SetActive(false);player5[6].SetActive(false);player5[7].SetActive(false);player5[8].SetActive(true);}
					player5[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name5 : "));
					player5[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar5 : "))];
					player5[11].GetComponent<Text>().text = GetDataValue(items[0],"id5 : ");
					player5[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number5 : "));
				 } else {
					player[4].SetActive(false);
				 }
				 // With count 6 this is the last row shown. numer becomes 30 - 6 = 24, numerOne
				 // about 1264 and numerTwo about 558.4.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 6) {
					player[5].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive6 : ")) == 0) { player6[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player6[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury6 : ")) == 0) { player6[0].SetActive(false);} else {player6[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow6 : ")) == 0) { player6[1].SetActive(false);} else {player6[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo6 : ")) == 0) { player6[2].SetActive(false);} else {player6[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red6 : ")) == 0) { player6[3].SetActive(false);} else {player6[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain6 : ")) == 0) { player6[4].SetActive(false);} else {player6[4].SetActive(true);}
					// Positions 8, 11 and 20 all land in the last band, since it has no upper
					// bound and turns on index 8.
					if (int.Parse(GetDataValue(items[0],"position6 : ")) == 1) { player6[5].SetActive(true);player6[6].SetActive(false);player6[7].SetActive(false);player6[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position6 : ")) > 1 && int.Parse(GetDataValue(items[0],"position6 : ")) < 5) { player6[5].SetActive(false);player6[6].SetActive(true);player6[7].SetActive(false);player6[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position6 : ")) > 4 && int.Parse(GetDataValue(items[0],"position6 : ")) < 8) { player6[5].SetActive(false);player6[6].SetActive(false);player6[7].SetActive(true);player6[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position6 : ")) > 7) { player6[5].SetActive(false);player6[6].SetActive(false);player6[7].SetActive(false);player6[8].SetActive(true);}
					player6[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name6 : "));
					player6[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar6 : "))];
					player6[11].GetComponent<Text>().text = GetDataValue(items[0],"id6 : ");
					player6[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number6 : "));
				 } else {
					player[5].SetActive(false);
				 }
				 // The icon index follows the band: exactly 1 turns on index 5, 2 to 4 index 6, 5
				 // to 7 index 7, and 8 or above index 8.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 7) {
					player[6].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive7 : ")) == 0) { player7[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player7[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury7 : ")) == 0) { player7[0].SetActive(false);} else {player7[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow7 : ")) == 0) { player7[1].SetActive(false);} else {player7[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo7 : ")) == 0) { player7[2].SetActive(false);} else {player7[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red7 : ")) == 0) { player7[3].SetActive(false);} else {player7[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain7 : ")) == 0) { player7[4].SetActive(false);} else {player7[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position7 : ")) == 1) { player7[5].SetActive(true);player7[6].SetActive(false);player7[7].SetActive(false);player7[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position7 : ")) > 1 && int.Parse(GetDataValue(items[0],"position7 : ")) < 5) { player7[5].SetActive(false);player7[6].SetActive(true);player7[7].SetActive(false);player7[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position7 : ")) > 4 && int.Parse(GetDataValue(items[0],"position7 : ")) < 8) { player7[5].SetActive(false);player7[6].SetActive(false);player7[7].SetActive(true);player7[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position7 : ")) > 7) { player7[5].SetActive(false);player7[6].SetActive(false);player7[7].SetActive(false);player7[8].SetActive(true);}
					player7[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name7 : "));
					player7[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar7 : "))];
					player7[11].GetComponent<Text>().text = GetDataValue(items[0],"id7 : ");
					player7[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number7 : "));
				 } else {
					player[6].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 8) {
					player[7].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive8 : ")) == 0) { player8[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player8[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury8 : ")) == 0) { player8[0].SetActive(false);} else {player8[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow8 : ")) == 0) { player8[1].SetActive(false);} else {player8[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo8 : ")) == 0) { player8[2].SetActive(false);} else {player8[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red8 : ")) == 0) { player8[3].SetActive(false);} else {player8[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain8 : ")) == 0) { player8[4].SetActive(false);} else {player8[4].SetActive(true);}
					// Each band test parses position8 again, so a non-numeric value throws at the
					// first test. Row 8's name, avatar, id and number are then not written,
					// although its status icons already are.
					if (int.Parse(GetDataValue(items[0],"position8 : ")) == 1) { player8[5].SetActive(true);player8[6].SetActive(false);player8[7].SetActive(false);player8[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position8 : ")) > 1 && int.Parse(GetDataValue(items[0],"position8 : ")) < 5) { player8[5].SetActive(false);player8[6].SetActive(true);player8[7].SetActive(false);player8[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position8 : ")) > 4 && int.Parse(GetDataValue(items[0],"position8 : ")) < 8) { player8[5].SetActive(false);player8[6].SetActive(false);player8[7].SetActive(true);player8[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position8 : ")) > 7) { player8[5].SetActive(false);player8[6].SetActive(false);player8[7].SetActive(false);player8[8].SetActive(true);}
					player8[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name8 : "));
					player8[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar8 : "))];
					player8[11].GetComponent<Text>().text = GetDataValue(items[0],"id8 : ");
					player8[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number8 : "));
				 } else {
					player[7].SetActive(false);
				 }
				 // Rows 9 to 30 repeat the steps of row 1; only the row number in the keys and
				 // array names changes. For count 9, numer is 21, numerOne about 1106 and numerTwo
				 // about 488.6.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 9) {
					player[8].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive9 : ")) == 0) { player9[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player9[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury9 : ")) == 0) { player9[0].SetActive(false);} else {player9[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow9 : ")) == 0) { player9[1].SetActive(false);} else {player9[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo9 : ")) == 0) { player9[2].SetActive(false);} else {player9[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red9 : ")) == 0) { player9[3].SetActive(false);} else {player9[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain9 : ")) == 0) { player9[4].SetActive(false);} else {player9[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position9 : ")) == 1) { player9[5].SetActive(true);player9[6].SetActive(false);player9[7].SetActive(false);player9[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position9 : ")) > 1 && int.Parse(GetDataValue(items[0],"position9 : ")) < 5) { player9[5].SetActive(false);player9[6].SetActive(true);player9[7].SetActive(false);player9[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position9 : ")) > 4 && int.Parse(GetDataValue(items[0],"position9 : ")) < 8) { player9[5].SetActive(false);player9[6].SetActive(false);player9[7].SetActive(true);player9[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position9 : ")) > 7) { player9[5].SetActive(false);player9[6].SetActive(false);player9[7].SetActive(false);player9[8].SetActive(true);}
					player9[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name9 : "));
					player9[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar9 : "))];
					player9[11].GetComponent<Text>().text = GetDataValue(items[0],"id9 : ");
					player9[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number9 : "));
				 } else {
					player[8].SetActive(false);
				 }
				 // Row 10's keys gain a second digit, such as "TrainActive10 : " and "position10 :
				 // ". Its parts are in player10, while its visibility goes through player[9].
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 10) {
					player[9].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive10 : ")) == 0) { player10[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player10[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury10 : ")) == 0) { player10[0].SetActive(false);} else {player10[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow10 : ")) == 0) { player10[1].SetActive(false);} else {player10[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo10 : ")) == 0) { player10[2].SetActive(false);} else {player10[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red10 : ")) == 0) { player10[3].SetActive(false);} else {player10[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain10 : ")) == 0) { player10[4].SetActive(false);} else {player10[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position10 : ")) == 1) { player10[5].SetActive(true);player10[6].SetActive(false);player10[7].SetActive(false);player10[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position10 : ")) > 1 && int.Parse(GetDataValue(items[0],"position10 : ")) < 5) { player10[5].SetActive(false);player10[6].SetActive(true);player10[7].SetActive(false);player10[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position10 : ")) > 4 && int.Parse(GetDataValue(items[0],"position10 : ")) < 8) { player10[5].SetActive(false);player10[6].SetActive(false);player10[7].SetActive(true);player10[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position10 : ")) > 7) { player10[5].SetActive(false);player10[6].SetActive(false);player10[7].SetActive(false);player10[8].SetActive(true);}
					player10[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name10 : "));
					player10[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar10 : "))];
					player10[11].GetComponent<Text>().text = GetDataValue(items[0],"id10 : ");
					player10[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number10 : "));
				 } else {
					player[9].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 11) {
					player[10].SetActive(true);
					// TrainActive11 is parsed before any icon. A non-numeric value leaves every
					// part of row 11 as it was, except that player[10] has already been shown.
					if (int.Parse(GetDataValue(items[0],"TrainActive11 : ")) == 0) { player11[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player11[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury11 : ")) == 0) { player11[0].SetActive(false);} else {player11[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow11 : ")) == 0) { player11[1].SetActive(false);} else {player11[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo11 : ")) == 0) { player11[2].SetActive(false);} else {player11[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red11 : ")) == 0) { player11[3].SetActive(false);} else {player11[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain11 : ")) == 0) { player11[4].SetActive(false);} else {player11[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position11 : ")) == 1) { player11[5].SetActive(true);player11[6].SetActive(false);player11[7].SetActive(false);player11[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position11 : ")) > 1 && int.Parse(GetDataValue(items[0],"position11 : ")) < 5) { player11[5].SetActive(false);player11[6].SetActive(true);player11[7].SetActive(false);player11[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position11 : ")) > 4 && int.Parse(GetDataValue(items[0],"position11 : ")) < 8) { player11[5].SetActive(false);player11[6].SetActive(false);player11[7].SetActive(true);player11[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position11 : ")) > 7) { player11[5].SetActive(false);player11[6].SetActive(false);player11[7].SetActive(false);player11[8].SetActive(true);}
					player11[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name11 : "));
					player11[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar11 : "))];
					player11[11].GetComponent<Text>().text = GetDataValue(items[0],"id11 : ");
					player11[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number11 : "));
				 } else {
					player[10].SetActive(false);
				 }
				 // Row 12 is the first row past the eleven line-up slots. In the line-up view the
				 // list still fills as many rows as "count : " gives, independently of the eleven
				 // PInformation slots.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 12) {
					player[11].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive12 : ")) == 0) { player12[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player12[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury12 : ")) == 0) { player12[0].SetActive(false);} else {player12[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow12 : ")) == 0) { player12[1].SetActive(false);} else {player12[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo12 : ")) == 0) { player12[2].SetActive(false);} else {player12[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red12 : ")) == 0) { player12[3].SetActive(false);} else {player12[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain12 : ")) == 0) { player12[4].SetActive(false);} else {player12[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position12 : ")) == 1) { player12[5].SetActive(true);player12[6].SetActive(false);player12[7].SetActive(false);player12[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position12 : ")) > 1 && int.Parse(GetDataValue(items[0],"position12 : ")) < 5) { player12[5].SetActive(false);player12[6].SetActive(true);player12[7].SetActive(false);player12[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position12 : ")) > 4 && int.Parse(GetDataValue(items[0],"position12 : ")) < 8) { player12[5].SetActive(false);player12[6].SetActive(false);player12[7].SetActive(true);player12[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position12 : ")) > 7) { player12[5].SetActive(false);player12[6].SetActive(false);player12[7].SetActive(false);player12[8].SetActive(true);}
					player12[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name12 : "));
					player12[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar12 : "))];
					player12[11].GetComponent<Text>().text = GetDataValue(items[0],"id12 : ");
					player12[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number12 : "));
				 } else {
					player[11].SetActive(false);
				 }
				 // With count 13, numer is 17, numerOne about 895.3 and numerTwo about 395.5.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 13) {
					player[12].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive13 : ")) == 0) { player13[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player13[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury13 : ")) == 0) { player13[0].SetActive(false);} else {player13[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow13 : ")) == 0) { player13[1].SetActive(false);} else {player13[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo13 : ")) == 0) { player13[2].SetActive(false);} else {player13[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red13 : ")) == 0) { player13[3].SetActive(false);} else {player13[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain13 : ")) == 0) { player13[4].SetActive(false);} else {player13[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position13 : ")) == 1) { player13[5].SetActive(true);player13[6].SetActive(false);player13[7].SetActive(false);player13[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position13 : ")) > 1 && int.Parse(GetDataValue(items[0],"position13 : ")) < 5) { player13[5].SetActive(false);player13[6].SetActive(true);player13[7].SetActive(false);player13[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position13 : ")) > 4 && int.Parse(GetDataValue(items[0],"position13 : ")) < 8) { player13[5].SetActive(false);player13[6].SetActive(false);player13[7].SetActive(true);player13[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position13 : ")) > 7) { player13[5].SetActive(false);player13[6].SetActive(false);player13[7].SetActive(false);player13[8].SetActive(true);}
					player13[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name13 : "));
					player13[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar13 : "))];
					player13[11].GetComponent<Text>().text = GetDataValue(items[0],"id13 : ");
					player13[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number13 : "));
				 } else {
					player[12].SetActive(false);
				 }
				 // Row 14's parts are written in a fixed order: tint, five status icons, position
				 // icons, name, avatar, id and number. A throw at any step leaves the later parts
				 // of this row, and all later rows, untouched.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 14) {
					player[13].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive14 : ")) == 0) { player14[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player14[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury14 : ")) == 0) { player14[0].SetActive(false);} else {player14[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow14 : ")) == 0) { player14[1].SetActive(false);} else {player14[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo14 : ")) == 0) { player14[2].SetActive(false);} else {player14[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red14 : ")) == 0) { player14[3].SetActive(false);} else {player14[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain14 : ")) == 0) { player14[4].SetActive(false);} else {player14[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position14 : ")) == 1) { player14[5].SetActive(true);player14[6].SetActive(false);player14[7].SetActive(false);player14[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position14 : ")) > 1 && int.Parse(GetDataValue(items[0],"position14 : ")) < 5) { player14[5].SetActive(false);player14[6].SetActive(true);player14[7].SetActive(false);player14[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position14 : ")) > 4 && int.Parse(GetDataValue(items[0],"position14 : ")) < 8) { player14[5].SetActive(false);player14[6].SetActive(false);player14[7].SetActive(true);player14[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position14 : ")) > 7) { player14[5].SetActive(false);player14[6].SetActive(false);player14[7].SetActive(false);player14[8].SetActive(true);}
					player14[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name14 : "));
					player14[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar14 : "))];
					player14[11].GetComponent<Text>().text = GetDataValue(items[0],"id14 : ");
					player14[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number14 : "));
				 } else {
					player[13].SetActive(false);
				 }
				 // The scroll layout and the rows come from different fields. With PlayerCount 20
				 // and count 15, the content is sized for 20 rows (1040 outside the market), while
				 // only rows 1 to 15 are shown.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 15) {
					player[14].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive15 : ")) == 0) { player15[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player15[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury15 : ")) == 0) { player15[0].SetActive(false);} else {player15[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow15 : ")) == 0) { player15[1].SetActive(false);} else {player15[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo15 : ")) == 0) { player15[2].SetActive(false);} else {player15[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red15 : ")) == 0) { player15[3].SetActive(false);} else {player15[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain15 : ")) == 0) { player15[4].SetActive(false);} else {player15[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position15 : ")) == 1) { player15[5].SetActive(true);player15[6].SetActive(false);player15[7].SetActive(false);player15[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position15 : ")) > 1 && int.Parse(GetDataValue(items[0],"position15 : ")) < 5) { player15[5].SetActive(false);player15[6].SetActive(true);player15[7].SetActive(false);player15[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position15 : ")) > 4 && int.Parse(GetDataValue(items[0],"position15 : ")) < 8) { player15[5].SetActive(false);player15[6].SetActive(false);player15[7].SetActive(true);player15[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position15 : ")) > 7) { player15[5].SetActive(false);player15[6].SetActive(false);player15[7].SetActive(false);player15[8].SetActive(true);}
					player15[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name15 : "));
					player15[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar15 : "))];
					player15[11].GetComponent<Text>().text = GetDataValue(items[0],"id15 : ");
					player15[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number15 : "));
				 } else {
					player[14].SetActive(false);
				 }
				 // Nothing bounds count from above. A count of 35 shows all thirty rows, and numer
				 // becomes 30 - 35 = -5, giving numerOne about -263.3 and numerTwo about -116.3.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 16) {
					player[15].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive16 : ")) == 0) { player16[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player16[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury16 : ")) == 0) { player16[0].SetActive(false);} else {player16[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow16 : ")) == 0) { player16[1].SetActive(false);} else {player16[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo16 : ")) == 0) { player16[2].SetActive(false);} else {player16[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red16 : ")) == 0) { player16[3].SetActive(false);} else {player16[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain16 : ")) == 0) { player16[4].SetActive(false);} else {player16[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position16 : ")) == 1) { player16[5].SetActive(true);player16[6].SetActive(false);player16[7].SetActive(false);player16[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position16 : ")) > 1 && int.Parse(GetDataValue(items[0],"position16 : ")) < 5) { player16[5].SetActive(false);player16[6].SetActive(true);player16[7].SetActive(false);player16[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position16 : ")) > 4 && int.Parse(GetDataValue(items[0],"position16 : ")) < 8) { player16[5].SetActive(false);player16[6].SetActive(false);player16[7].SetActive(true);player16[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position16 : ")) > 7) { player16[5].SetActive(false);player16[6].SetActive(false);player16[7].SetActive(false);player16[8].SetActive(true);}
					player16[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name16 : "));
					player16[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar16 : "))];
					player16[11].GetComponent<Text>().text = GetDataValue(items[0],"id16 : ");
					player16[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number16 : "));
				 } else {
					player[15].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 17) {
					player[16].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive17 : ")) == 0) { player17[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player17[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury17 : ")) == 0) { player17[0].SetActive(false);} else {player17[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow17 : ")) == 0) { player17[1].SetActive(false);} else {player17[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo17 : ")) == 0) { player17[2].SetActive(false);} else {player17[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red17 : ")) == 0) { player17[3].SetActive(false);} else {player17[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain17 : ")) == 0) { player17[4].SetActive(false);} else {player17[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position17 : ")) == 1) { player17[5].SetActive(true);player17[6].SetActive(false);player17[7].SetActive(false);player17[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position17 : ")) > 1 && int.Parse(GetDataValue(items[0],"position17 : ")) < 5) { player17[5].SetActive(false);player17[6].SetActive(true);player17[7].SetActive(false);player17[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position17 : ")) > 4 && int.Parse(GetDataValue(items[0],"position17 : ")) < 8) { player17[5].SetActive(false);player17[6].SetActive(false);player17[7].SetActive(true);player17[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position17 : ")) > 7) { player17[5].SetActive(false);player17[6].SetActive(false);player17[7].SetActive(false);player17[8].SetActive(true);}
					player17[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name17 : "));
					player17[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar17 : "))];
					player17[11].GetComponent<Text>().text = GetDataValue(items[0],"id17 : ");
					player17[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number17 : "));
				 } else {
					player[16].SetActive(false);
				 }
				 // Count 18 stops here: row 18 shows and row 19's test fails, leaving the 12 empty
				 // rows counted in numer.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 18) {
					player[17].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive18 : ")) == 0) { player18[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player18[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury18 : ")) == 0) { player18[0].SetActive(false);} else {player18[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow18 : ")) == 0) { player18[1].SetActive(false);} else {player18[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo18 : ")) == 0) { player18[2].SetActive(false);} else {player18[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red18 : ")) == 0) { player18[3].SetActive(false);} else {player18[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain18 : ")) == 0) { player18[4].SetActive(false);} else {player18[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position18 : ")) == 1) { player18[5].SetActive(true);player18[6].SetActive(false);player18[7].SetActive(false);player18[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position18 : ")) > 1 && int.Parse(GetDataValue(items[0],"position18 : ")) < 5) { player18[5].SetActive(false);player18[6].SetActive(true);player18[7].SetActive(false);player18[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position18 : ")) > 4 && int.Parse(GetDataValue(items[0],"position18 : ")) < 8) { player18[5].SetActive(false);player18[6].SetActive(false);player18[7].SetActive(true);player18[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position18 : ")) > 7) { player18[5].SetActive(false);player18[6].SetActive(false);player18[7].SetActive(false);player18[8].SetActive(true);}
					player18[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name18 : "));
					player18[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar18 : "))];
					player18[11].GetComponent<Text>().text = GetDataValue(items[0],"id18 : ");
					player18[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number18 : "));
				 } else {
					player[17].SetActive(false);
				 }
				 // With count 19, row 19 shows and row 20's test fails. numer is 11, numerOne
				 // about 579.3 and numerTwo about 255.9.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 19) {
					player[18].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive19 : ")) == 0) { player19[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player19[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury19 : ")) == 0) { player19[0].SetActive(false);} else {player19[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow19 : ")) == 0) { player19[1].SetActive(false);} else {player19[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo19 : ")) == 0) { player19[2].SetActive(false);} else {player19[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red19 : ")) == 0) { player19[3].SetActive(false);} else {player19[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain19 : ")) == 0) { player19[4].SetActive(false);} else {player19[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position19 : ")) == 1) { player19[5].SetActive(true);player19[6].SetActive(false);player19[7].SetActive(false);player19[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position19 : ")) > 1 && int.Parse(GetDataValue(items[0],"position19 : ")) < 5) { player19[5].SetActive(false);player19[6].SetActive(true);player19[7].SetActive(false);player19[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position19 : ")) > 4 && int.Parse(GetDataValue(items[0],"position19 : ")) < 8) { player19[5].SetActive(false);player19[6].SetActive(false);player19[7].SetActive(true);player19[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position19 : ")) > 7) { player19[5].SetActive(false);player19[6].SetActive(false);player19[7].SetActive(false);player19[8].SetActive(true);}
					player19[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name19 : "));
					player19[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar19 : "))];
					player19[11].GetComponent<Text>().text = GetDataValue(items[0],"id19 : ");
					player19[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number19 : "));
				 } else {
					player[18].SetActive(false);
				 }
				 // With count 20, numer is 10, numerOne about 526.7 and numerTwo about 232.7. Row
				 // 21's test below is the first to fail.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 20) {
					player[19].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive20 : ")) == 0) { player20[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player20[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury20 : ")) == 0) { player20[0].SetActive(false);} else {player20[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow20 : ")) == 0) { player20[1].SetActive(false);} else {player20[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo20 : ")) == 0) { player20[2].SetActive(false);} else {player20[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red20 : ")) == 0) { player20[3].SetActive(false);} else {player20[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain20 : ")) == 0) { player20[4].SetActive(false);} else {player20[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position20 : ")) == 1) { player20[5].SetActive(true);player20[6].SetActive(false);player20[7].SetActive(false);player20[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position20 : ")) > 1 && int.Parse(GetDataValue(items[0],"position20 : ")) < 5) { player20[5].SetActive(false);player20[6].SetActive(true);player20[7].SetActive(false);player20[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position20 : ")) > 4 && int.Parse(GetDataValue(items[0],"position20 : ")) < 8) { player20[5].SetActive(false);player20[6].SetActive(false);player20[7].SetActive(true);player20[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position20 : ")) > 7) { player20[5].SetActive(false);player20[6].SetActive(false);player20[7].SetActive(false);player20[8].SetActive(true);}
					player20[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name20 : "));
					player20[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar20 : "))];
					player20[11].GetComponent<Text>().text = GetDataValue(items[0],"id20 : ");
					player20[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number20 : "));
				 } else {
					player[19].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 21) {
					player[20].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive21 : ")) == 0) { player21[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player21[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury21 : ")) == 0) { player21[0].SetActive(false);} else {player21[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow21 : ")) == 0) { player21[1].SetActive(false);} else {player21[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo21 : ")) == 0) { player21[2].SetActive(false);} else {player21[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red21 : ")) == 0) { player21[3].SetActive(false);} else {player21[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain21 : ")) == 0) { player21[4].SetActive(false);} else {player21[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position21 : ")) == 1) { player21[5].SetActive(true);player21[6].SetActive(false);player21[7].SetActive(false);player21[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position21 : ")) > 1 && int.Parse(GetDataValue(items[0],"position21 : ")) < 5) { player21[5].SetActive(false);player21[6].SetActive(true);player21[7].SetActive(false);player21[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position21 : ")) > 4 && int.Parse(GetDataValue(items[0],"position21 : ")) < 8) { player21[5].SetActive(false);player21[6].SetActive(false);player21[7].SetActive(true);player21[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position21 : ")) > 7) { player21[5].SetActive(false);player21[6].SetActive(false);player21[7].SetActive(false);player21[8].SetActive(true);}
					player21[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name21 : "));
					player21[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar21 : "))];
					player21[11].GetComponent<Text>().text = GetDataValue(items[0],"id21 : ");
					player21[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number21 : "));
				 } else {
					player[20].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 22) {
					player[21].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive22 : ")) == 0) { player22[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player22[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury22 : ")) == 0) { player22[0].SetActive(false);} else {player22[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow22 : ")) == 0) { player22[1].SetActive(false);} else {player22[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo22 : ")) == 0) { player22[2].SetActive(false);} else {player22[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red22 : ")) == 0) { player22[3].SetActive(false);} else {player22[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain22 : ")) == 0) { player22[4].SetActive(false);} else {player22[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position22 : ")) == 1) { player22[5].SetActive(true);player22[6].SetActive(false);player22[7].SetActive(false);player22[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position22 : ")) > 1 && int.Parse(GetDataValue(items[0],"position22 : ")) < 5) { player22[5].SetActive(false);player22[6].SetActive(true);player22[7].SetActive(false);player22[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position22 : ")) > 4 && int.Parse(GetDataValue(items[0],"position22 : ")) < 8) { player22[5].SetActive(false);player22[6].SetActive(false);player22[7].SetActive(true);player22[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position22 : ")) > 7) { player22[5].SetActive(false);player22[6].SetActive(false);player22[7].SetActive(false);player22[8].SetActive(true);}
					player22[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name22 : "));
					player22[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar22 : "))];
					player22[11].GetComponent<Text>().text = GetDataValue(items[0],"id22 : ");
					player22[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number22 : "));
				 } else {
					player[21].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 23) {
					player[22].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive23 : ")) == 0) { player23[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player23[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury23 : ")) == 0) { player23[0].SetActive(false);} else {player23[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow23 : ")) == 0) { player23[1].SetActive(false);} else {player23[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo23 : ")) == 0) { player23[2].SetActive(false);} else {player23[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red23 : ")) == 0) { player23[3].SetActive(false);} else {player23[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain23 : ")) == 0) { player23[4].SetActive(false);} else {player23[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position23 : ")) == 1) { player23[5].SetActive(true);player23[6].SetActive(false);player23[7].SetActive(false);player23[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position23 : ")) > 1 && int.Parse(GetDataValue(items[0],"position23 : ")) < 5) { player23[5].SetActive(false);player23[6].SetActive(true);player23[7].SetActive(false);player23[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position23 : ")) > 4 && int.Parse(GetDataValue(items[0],"position23 : ")) < 8) { player23[5].SetActive(false);player23[6].SetActive(false);player23[7].SetActive(true);player23[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position23 : ")) > 7) { player23[5].SetActive(false);player23[6].SetActive(false);player23[7].SetActive(false);player23[8].SetActive(true);}
					player23[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name23 : "));
					player23[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar23 : "))];
					player23[11].GetComponent<Text>().text = GetDataValue(items[0],"id23 : ");
					player23[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number23 : "));
				 } else {
					player[22].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 24) {
					player[23].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive24 : ")) == 0) { player24[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player24[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury24 : ")) == 0) { player24[0].SetActive(false);} else {player24[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow24 : ")) == 0) { player24[1].SetActive(false);} else {player24[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo24 : ")) == 0) { player24[2].SetActive(false);} else {player24[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red24 : ")) == 0) { player24[3].SetActive(false);} else {player24[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain24 : ")) == 0) { player24[4].SetActive(false);} else {player24[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position24 : ")) == 1) { player24[5].SetActive(true);player24[6].SetActive(false);player24[7].SetActive(false);player24[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position24 : ")) > 1 && int.Parse(GetDataValue(items[0],"position24 : ")) < 5) { player24[5].SetActive(false);player24[6].SetActive(true);player24[7].SetActive(false);player24[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position24 : ")) > 4 && int.Parse(GetDataValue(items[0],"position24 : ")) < 8) { player24[5].SetActive(false);player24[6].SetActive(false);player24[7].SetActive(true);player24[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position24 : ")) > 7) { player24[5].SetActive(false);player24[6].SetActive(false);player24[7].SetActive(false);player24[8].SetActive(true);}
					player24[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name24 : "));
					player24[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar24 : "))];
					player24[11].GetComponent<Text>().text = GetDataValue(items[0],"id24 : ");
					player24[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number24 : "));
				 } else {
					player[23].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 25) {
					player[24].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive25 : ")) == 0) { player25[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player25[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury25 : ")) == 0) { player25[0].SetActive(false);} else {player25[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow25 : ")) == 0) { player25[1].SetActive(false);} else {player25[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo25 : ")) == 0) { player25[2].SetActive(false);} else {player25[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red25 : ")) == 0) { player25[3].SetActive(false);} else {player25[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain25 : ")) == 0) { player25[4].SetActive(false);} else {player25[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position25 : ")) == 1) { player25[5].SetActive(true);player25[6].SetActive(false);player25[7].SetActive(false);player25[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position25 : ")) > 1 && int.Parse(GetDataValue(items[0],"position25 : ")) < 5) { player25[5].SetActive(false);player25[6].SetActive(true);player25[7].SetActive(false);player25[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position25 : ")) > 4 && int.Parse(GetDataValue(items[0],"position25 : ")) < 8) { player25[5].SetActive(false);player25[6].SetActive(false);player25[7].SetActive(true);player25[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position25 : ")) > 7) { player25[5].SetActive(false);player25[6].SetActive(false);player25[7].SetActive(false);player25[8].SetActive(true);}
					player25[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name25 : "));
					player25[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar25 : "))];
					player25[11].GetComponent<Text>().text = GetDataValue(items[0],"id25 : ");
					player25[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number25 : "));
				 } else {
					player[24].SetActive(false);
				 }
				 // An avatar value outside PlayerImg throws IndexOutOfRangeException here as in
				 // every row. A negative value throws too, since C# arrays have no negative
				 // indices.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 26) {
					player[25].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive26 : ")) == 0) { player26[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player26[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury26 : ")) == 0) { player26[0].SetActive(false);} else {player26[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow26 : ")) == 0) { player26[1].SetActive(false);} else {player26[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo26 : ")) == 0) { player26[2].SetActive(false);} else {player26[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red26 : ")) == 0) { player26[3].SetActive(false);} else {player26[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain26 : ")) == 0) { player26[4].SetActive(false);} else {player26[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position26 : ")) == 1) { player26[5].SetActive(true);player26[6].SetActive(false);player26[7].SetActive(false);player26[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position26 : ")) > 1 && int.Parse(GetDataValue(items[0],"position26 : ")) < 5) { player26[5].SetActive(false);player26[6].SetActive(true);player26[7].SetActive(false);player26[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position26 : ")) > 4 && int.Parse(GetDataValue(items[0],"position26 : ")) < 8) { player26[5].SetActive(false);player26[6].SetActive(false);player26[7].SetActive(true);player26[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position26 : ")) > 7) { player26[5].SetActive(false);player26[6].SetActive(false);player26[7].SetActive(false);player26[8].SetActive(true);}
					player26[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name26 : "));
					player26[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar26 : "))];
					player26[11].GetComponent<Text>().text = GetDataValue(items[0],"id26 : ");
					player26[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number26 : "));
				 } else {
					player[25].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 27) {
					player[26].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive27 : ")) == 0) { player27[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player27[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury27 : ")) == 0) { player27[0].SetActive(false);} else {player27[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow27 : ")) == 0) { player27[1].SetActive(false);} else {player27[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo27 : ")) == 0) { player27[2].SetActive(false);} else {player27[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red27 : ")) == 0) { player27[3].SetActive(false);} else {player27[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain27 : ")) == 0) { player27[4].SetActive(false);} else {player27[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position27 : ")) == 1) { player27[5].SetActive(true);player27[6].SetActive(false);player27[7].SetActive(false);player27[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position27 : ")) > 1 && int.Parse(GetDataValue(items[0],"position27 : ")) < 5) { player27[5].SetActive(false);player27[6].SetActive(true);player27[7].SetActive(false);player27[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position27 : ")) > 4 && int.Parse(GetDataValue(items[0],"position27 : ")) < 8) { player27[5].SetActive(false);player27[6].SetActive(false);player27[7].SetActive(true);player27[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position27 : ")) > 7) { player27[5].SetActive(false);player27[6].SetActive(false);player27[7].SetActive(false);player27[8].SetActive(true);}
					player27[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name27 : "));
					player27[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar27 : "))];
					player27[11].GetComponent<Text>().text = GetDataValue(items[0],"id27 : ");
					player27[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number27 : "));
				 } else {
					player[26].SetActive(false);
				 }
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 28) {
					player[27].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive28 : ")) == 0) { player28[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player28[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury28 : ")) == 0) { player28[0].SetActive(false);} else {player28[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow28 : ")) == 0) { player28[1].SetActive(false);} else {player28[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo28 : ")) == 0) { player28[2].SetActive(false);} else {player28[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red28 : ")) == 0) { player28[3].SetActive(false);} else {player28[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain28 : ")) == 0) { player28[4].SetActive(false);} else {player28[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position28 : ")) == 1) { player28[5].SetActive(true);player28[6].SetActive(false);player28[7].SetActive(false);player28[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position28 : ")) > 1 && int.Parse(GetDataValue(items[0],"position28 : ")) < 5) { player28[5].SetActive(false);player28[6].SetActive(true);player28[7].SetActive(false);player28[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position28 : ")) > 4 && int.Parse(GetDataValue(items[0],"position28 : ")) < 8) { player28[5].SetActive(false);player28[6].SetActive(false);player28[7].SetActive(true);player28[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position28 : ")) > 7) { player28[5].SetActive(false);player28[6].SetActive(false);player28[7].SetActive(false);player28[8].SetActive(true);}
					player28[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name28 : "));
					player28[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar28 : "))];
					player28[11].GetComponent<Text>().text = GetDataValue(items[0],"id28 : ");
					player28[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number28 : "));
				 } else {
					player[27].SetActive(false);
				 }
				 // A count of exactly 29 shows this row and hides row 30. numer is 1, numerOne
				 // about 52.7 and numerTwo about 23.3.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 29) {
					player[28].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive29 : ")) == 0) { player29[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player29[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury29 : ")) == 0) { player29[0].SetActive(false);} else {player29[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow29 : ")) == 0) { player29[1].SetActive(false);} else {player29[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo29 : ")) == 0) { player29[2].SetActive(false);} else {player29[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red29 : ")) == 0) { player29[3].SetActive(false);} else {player29[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain29 : ")) == 0) { player29[4].SetActive(false);} else {player29[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position29 : ")) == 1) { player29[5].SetActive(true);player29[6].SetActive(false);player29[7].SetActive(false);player29[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position29 : ")) > 1 && int.Parse(GetDataValue(items[0],"position29 : ")) < 5) { player29[5].SetActive(false);player29[6].SetActive(true);player29[7].SetActive(false);player29[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position29 : ")) > 4 && int.Parse(GetDataValue(items[0],"position29 : ")) < 8) { player29[5].SetActive(false);player29[6].SetActive(false);player29[7].SetActive(true);player29[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position29 : ")) > 7) { player29[5].SetActive(false);player29[6].SetActive(false);player29[7].SetActive(false);player29[8].SetActive(true);}
					player29[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name29 : "));
					player29[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar29 : "))];
					player29[11].GetComponent<Text>().text = GetDataValue(items[0],"id29 : ");
					player29[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number29 : "));
				 } else {
					player[28].SetActive(false);
				 }
				 // Row 30 is the last row object. With count 30 or more every row is shown, and
				 // numer is 0 or below.
				 if (int.Parse(GetDataValue(items[0],"count : ")) >= 30) {
					player[29].SetActive(true);
					if (int.Parse(GetDataValue(items[0],"TrainActive30 : ")) == 0) { player30[10].GetComponent<RawImage>().color = new Color(0.5f,0.5f,0.5f,1f);} else { player30[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);}
 					if (int.Parse(GetDataValue(items[0],"injury30 : ")) == 0) { player30[0].SetActive(false);} else {player30[0].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellow30 : ")) == 0) { player30[1].SetActive(false);} else {player30[1].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"yellowtwo30 : ")) == 0) { player30[2].SetActive(false);} else {player30[2].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"red30 : ")) == 0) { player30[3].SetActive(false);} else {player30[3].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"captain30 : ")) == 0) { player30[4].SetActive(false);} else {player30[4].SetActive(true);}
					if (int.Parse(GetDataValue(items[0],"position30 : ")) == 1) { player30[5].SetActive(true);player30[6].SetActive(false);player30[7].SetActive(false);player30[8].SetActive(false);}
					else if (int.Parse(GetDataValue(items[0],"position30 : ")) > 1 && int.Parse(GetDataValue(items[0],"position30 : ")) < 5) { player30[5].SetActive(false);player30[6].SetActive(true);player30[7].SetActive(false);player30[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position30 : ")) > 4 && int.Parse(GetDataValue(items[0],"position30 : ")) < 8) { player30[5].SetActive(false);player30[6].SetActive(false);player30[7].SetActive(true);player30[8].SetActive(false); }
					else if (int.Parse(GetDataValue(items[0],"position30 : ")) > 7) { player30[5].SetActive(false);player30[6].SetActive(false);player30[7].SetActive(false);player30[8].SetActive(true);}
					player30[9].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"name30 : "));
					player30[10].GetComponent<RawImage>().texture = PlayerImg[int.Parse(GetDataValue(items[0],"avatar30 : "))];
					player30[11].GetComponent<Text>().text = GetDataValue(items[0],"id30 : ");
					player30[13].GetComponent<Text>().text = Fa.faConvert(GetDataValue(items[0],"number30 : "));
				 } else {
					player[29].SetActive(false);
				 }
				 // In the market and line-up views the training grey tint does not apply. This
				 // runs after all thirty rows are filled so it overrides the TrainActive colour.
				 // It covers hidden rows too.
				 if (PlayerPrefs.GetInt("Market") == 1 || PlayerPrefs.GetInt("Tarkib") == 1) {
					// The reset uses Color32(255, 255, 255, 255), the same white the training tint
					// gives active players. In these two views every avatar therefore ends opaque
					// white, whatever TrainActive said.
					player1[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player2[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player3[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player4[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player5[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player6[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player7[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player8[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player9[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player10[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player11[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player12[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player13[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);

					player14[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player15[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player16[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player17[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player18[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player19[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player20[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player21[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player22[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player23[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player24[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player25[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player26[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player27[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player28[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					player29[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
					// In the training view this block is skipped. Each shown row keeps its
					// TrainActive tint, and hidden rows keep the tint from whichever reply last
					// filled them.
					player30[10].GetComponent<RawImage>().color = new Color32(255,255,255,255);
				 }
			}
		}
	else {
		// This failure branch runs only for the "False!" reply. It hides the market, training and
		// info panels and shows only the no-player notice.
		marketloading.SetActive(false);
		// Within this method, only the market branch above shows marketbox, and only this line
		// hides it.
		marketbox.SetActive(false);
		// TrainingUi is the container that every success branch switches on. Turning it off here
		// affects all three views at once.
		TrainingUi.SetActive(false);
		NotPlayerCell.SetActive(true);
		PlayerInformationBox.SetActive(false);
		// PlayerInformationBox and PlayerInformationLoading are touched only here in this method.
		// The layout, the numer offsets and the prefs keep their earlier values on this path.
		PlayerInformationLoading.SetActive(false);
	}
	}
}
