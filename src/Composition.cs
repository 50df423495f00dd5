/*
 * Moves eleven assigned objects, t1 to t11, into one of eighteen fixed layouts, chosen by an exact
 * string key. ChangeCompositionS runs as a coroutine each time the component is enabled and reads
 * its key from the PlayerPrefs entry "FormType". ChangeComposition is a public entry point that
 * reads its key from the Text on Compositioned, shows CanTap briefly and starts ResetMode to hide
 * it again. Both methods hold the same coordinate table and share the Compositioneder field, which
 * only holds the key read most recently. playSfx loads a clip into the attached AudioSource and
 * starts it when that source is idle.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Every matching block dereferences each of t1 to t11, so all eleven must be assigned.
/// ChangeComposition also uses Compositioned and CanTap, and playSfx needs an AudioSource on this
/// same GameObject.
/// </summary>
public class Composition : MonoBehaviour {
	/// <summary>
	/// t1 never changes between layouts. All eighteen blocks in both methods put it at (0.055,
	/// -0.55, -5500), the lowest y of any object, and its x of 0.055 is the centre that several
	/// rows are built around.
	/// </summary>
	public GameObject t1;
	/// <summary>
	/// t2 onward fill rows in order of rising y. In the A1 layouts the row sizes follow the key's
	/// digits: for example, "(A1) 4-4-2" puts t2 to t5 at y 0.16, t6 to t9 at y 1, and t10 and t11
	/// at y 1.86.
	/// </summary>
	public GameObject t2;
	public GameObject t3;
	public GameObject t4;
	public GameObject t5;
	public GameObject t6;
	public GameObject t7;
	public GameObject t8;
	public GameObject t9;
	public GameObject t10;
	public GameObject t11;
	/// <summary>
	/// Source of the key for ChangeComposition. Its Text is compared as is, so the shown string
	/// must equal one of the eighteen keys exactly, including the "(A1) " style prefix and the
	/// spaces, before anything moves.
	/// </summary>
	public GameObject Compositioned;
	/// <summary>
	/// Last key read by either method. Each read overwrites it, so it only matters during the chain
	/// of comparisons that follows that read.
	/// </summary>
	private string Compositioneder;
	/// <summary>
	/// A clip assigned in the Inspector; playSfx plays whichever clip it is passed as its argument.
	/// </summary>
	public AudioClip tapSfx;

	/// <summary>
	/// Shown by ChangeComposition and hidden again by ResetMode about one second later.
	/// </summary>
	public GameObject CanTap;
	/// <summary>
	/// Handle to the running ResetMode, so that a later ChangeComposition can stop it. It is null
	/// until the first ChangeComposition call and afterwards keeps pointing at the last timer
	/// started, even once that timer has finished.
	/// </summary>
	private IEnumerator resetMode;
	/// <summary>
	/// Unity calls OnEnable on every activation, not only the first. The saved layout is therefore
	/// reapplied each time this component is enabled again, replacing any layout ChangeComposition
	/// set in between.
	/// </summary>
	void OnEnable () {
		// If the GameObject is deactivated before the one-frame wait ends, Unity stops the
		// coroutine and no layout is applied for that activation.
		StartCoroutine (ChangeCompositionS ());
	}
	/// <summary>
	/// Applies the layout saved under "FormType". The ifs are independent rather than chained with
	/// else, but the eighteen keys are all different, so at most one block runs. A key matching
	/// none of them leaves every object where it was.
	/// </summary>
	IEnumerator ChangeCompositionS () {
		// Yielding a value that is not a yield instruction resumes the coroutine on the next
		// frame. The key is therefore read and the objects moved one frame after enabling, not
		// inside OnEnable itself.
		yield return false;
		// GetString returns an empty string when "FormType" was never saved, and that matches no
		// block.
		Compositioneder = PlayerPrefs.GetString ("FormType");
		// In every A1 block each row lies flat on one y (0.16, 1 and 1.86 from bottom to top), so
		// the digits of each A1 key give the number of objects in each row.
		if (Compositioneder == "(A1) 4-4-2") {
			// All coordinates are localPosition, relative to each object's parent. z is -5500 in
			// every assignment, so only x and y differ between layouts.
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			// The four in this row sit at x -0.940, -0.27, 0.38 and 1.06, with gaps of 0.67, 0.65
			// and 0.68, a nearly even spread.
			t2.transform.localPosition = new Vector3 (-0.940f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.16f, -5500f);
			// This row of four is filled right to left, with t6 at x 1.06 and t9 at -0.939. The
			// t-number order therefore does not mean left-to-right order in every row.
			t6.transform.localPosition = new Vector3 (1.06f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.939f, 1f, -5500f);
			// The pair is centred on x 0.055, the same x as t1: (0.38 + -0.27) / 2 = 0.055.
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		// The bottom row holds five objects at a step of 0.535: -1.015, -0.48, 0.055, 0.59 and
		// 1.125, which is 0.055 plus or minus 0, 0.535 and 1.07.
		if (Compositioneder == "(A1) 5-3-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-1.015f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.48f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (0.59f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (1.125f, 0.16f, -5500f);
			// Rows of three use x 0.74, 0.055 and -0.66, a little off centre: 0.685 to the right
			// of 0.055 and 0.715 to the left.
			t7.transform.localPosition = new Vector3 (0.74f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.66f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		// Same bottom row as 4-4-2, but the upper two rows hold three each: t6 to t8 at y 1 and t9
		// to t11 at y 1.86, both rows at x 0.74, 0.055 and -0.66.
		if (Compositioneder == "(A1) 4-3-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (0.74f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.66f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.86f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.86f, -5500f);
		}
		// Three objects at the bottom (t2 to t4), while the middle four reuse the x values of the
		// 4-4-2 rows of four.
		if (Compositioneder == "(A1) 3-4-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 1f, -5500f);
			t6.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.939f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.86f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.86f, -5500f);
		}
		// The middle five reuse the 0.535 step of the 5-3-2 bottom row, lifted to y 1.
		if (Compositioneder == "(A1) 3-5-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (-1.015f, 1f, -5500f);
			t6.transform.localPosition = new Vector3 (-0.48f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.59f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (1.125f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		// One object alone in the top row: t11 at x 0.055, straight above t1.
		if (Compositioneder == "(A1) 4-5-1") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (-1.015f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.48f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.59f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (1.125f, 1f, -5500f);
			t11.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
		}

		// A2 blocks mostly keep the A1 x values but bend the rows, with the end members lower and
		// the middle ones level or higher. Here t2 and t5 drop from y 0.16 to 0, and t6 and t9
		// from 1 to 0.8, while t3 and t4 stay at 0.16.
		if (Compositioneder == "(A2) 4-4-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0f, -5500f);
			t6.transform.localPosition = new Vector3 (1.06f, 0.8f, -5500f);
			t7.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.939f, 0.8f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A2) 5-3-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-1.015f, 0f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.48f, 0.16f, -5500f);
			// The middle of the five rises to 0.26, with neighbours at 0.16 and ends at 0: an arch
			// of 0.16 and then 0.1.
			t4.transform.localPosition = new Vector3 (0.055f, 0.26f, -5500f);
			t5.transform.localPosition = new Vector3 (0.59f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (1.125f, 0f, -5500f);
			t7.transform.localPosition = new Vector3 (0.74f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1.2f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.66f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		// Besides the lowered ends of the bottom row, t7 in the middle row rises to 1.2 and t10 in
		// the top row to 2.1.
		if (Compositioneder == "(A2) 4-3-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0f, -5500f);
			t6.transform.localPosition = new Vector3 (0.74f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1.2f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.66f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.86f, -5500f);
			// 2.1 is the highest y used by any block; the neighbours stay at 1.86.
			t10.transform.localPosition = new Vector3 (0.055f, 2.1f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.86f, -5500f);
		}
		// Here the bottom row has three objects, and its middle, t3, rises to 0.32 instead of the
		// ends dropping.
		if (Compositioneder == "(A2) 3-4-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.32f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 1f, -5500f);
			t6.transform.localPosition = new Vector3 (0.38f, 1.2f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.27f, 1.2f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.939f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.86f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 2.1f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.86f, -5500f);
		}
		// Here x changes as well as y. The middle five use -0.98, -0.47, 0.055, 0.57 and 1.09
		// instead of A1's -1.015 to 1.125, which pulls the two ends inward by 0.035.
		if (Compositioneder == "(A2) 3-5-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.1f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.26f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.1f, -5500f);
			t5.transform.localPosition = new Vector3 (-0.98f, 0.95f, -5500f);
			t6.transform.localPosition = new Vector3 (-0.47f, 1.12f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1.2f, -5500f);
			t8.transform.localPosition = new Vector3 (0.57f, 1.12f, -5500f);
			t9.transform.localPosition = new Vector3 (1.09f, 0.95f, -5500f);
			// Both top members sit at 1.96 instead of 1.86.
			t10.transform.localPosition = new Vector3 (0.38f, 1.96f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.96f, -5500f);
		}
		// Combines the A2 4-4-2 bottom row with the arched middle five of A2 3-5-2, and puts t11
		// alone at y 1.86.
		if (Compositioneder == "(A2) 4-5-1") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0f, -5500f);
			t6.transform.localPosition = new Vector3 (-0.98f, 0.95f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.47f, 1.12f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1.2f, -5500f);
			t9.transform.localPosition = new Vector3 (0.57f, 1.12f, -5500f);
			t10.transform.localPosition = new Vector3 (1.09f, 0.95f, -5500f);
			t11.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
		}

		// A3 blocks bend the rows the other way: the ends are higher and the middle lower. Here t2
		// and t5 sit at 0.32 against 0.16 for t3 and t4, and t6 and t9 sit at 1.2 against 1.
		if (Compositioneder == "(A3) 4-4-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.32f, -5500f);
			t6.transform.localPosition = new Vector3 (1.06f, 1.2f, -5500f);
			t7.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.939f, 1.2f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A3) 5-3-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-1.015f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.48f, 0.16f, -5500f);
			// The middle of the five dips to 0.08, below the 0.16 of its neighbours, while the
			// ends sit at 0.32.
			t4.transform.localPosition = new Vector3 (0.055f, 0.08f, -5500f);
			t5.transform.localPosition = new Vector3 (0.59f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (1.125f, 0.32f, -5500f);
			t7.transform.localPosition = new Vector3 (0.74f, 1.2f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.66f, 1.2f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.96f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.96f, -5500f);
		}
		if (Compositioneder == "(A3) 4-3-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.32f, -5500f);
			t6.transform.localPosition = new Vector3 (0.74f, 1.2f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.66f, 1.2f, -5500f);
			// The ends of the top row rise to 1.96, while t10 in the middle stays at 1.86.
			t9.transform.localPosition = new Vector3 (0.74f, 1.96f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.96f, -5500f);
		}
		// The dip shows in all three rows: 0.32, 0.16, 0.32 at the bottom, then 1.2, 1, 1, 1.2,
		// then 1.96, 1.86, 1.96.
		if (Compositioneder == "(A3) 3-4-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.32f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 1.2f, -5500f);
			t6.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.939f, 1.2f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.96f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.96f, -5500f);
		}
		if (Compositioneder == "(A3) 3-5-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.32f, -5500f);
			// The middle five form a dip of 1.28, 1.1, 0.95, 1.1 and 1.28 across x -1.015 to
			// 1.125.
			t5.transform.localPosition = new Vector3 (-1.015f, 1.28f, -5500f);
			t6.transform.localPosition = new Vector3 (-0.48f, 1.1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 0.95f, -5500f);
			t8.transform.localPosition = new Vector3 (0.59f, 1.1f, -5500f);
			t9.transform.localPosition = new Vector3 (1.125f, 1.28f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.96f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.96f, -5500f);
		}
		// Combines the A3 4-4-2 bottom row with the dipped middle five of A3 3-5-2, and puts t11
		// alone at y 1.86.
		if (Compositioneder == "(A3) 4-5-1") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.32f, -5500f);
			t6.transform.localPosition = new Vector3 (-1.015f, 1.28f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.48f, 1.1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 0.95f, -5500f);
			t9.transform.localPosition = new Vector3 (0.59f, 1.1f, -5500f);
			t10.transform.localPosition = new Vector3 (1.125f, 1.28f, -5500f);
			t11.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
		}
	}
	/// <summary>
	/// Hides the CanTap object one second after ChangeComposition shows it. If ChangeComposition is
	/// called again within that second, the earlier timer is stopped, so the last change gets its
	/// full second.
	/// </summary>
	IEnumerator ResetMode () {
		// WaitForSeconds counts scaled game time, so while Time.timeScale is 0, CanTap stays
		// shown.
		yield return new WaitForSeconds (1f);
		// Only hides CanTap. resetMode is not cleared here; the next ChangeComposition simply
		// overwrites it.
		CanTap.SetActive (false);
	}
	/// <summary>
	/// Applies the layout whose key Compositioned's Text shows right now. Unlike the enable path it
	/// acts at once, without waiting a frame. It writes nothing to PlayerPrefs, so the next
	/// OnEnable replaces this layout with whatever "FormType" holds at that time.
	/// </summary>
	public void ChangeComposition () {
		// CanTap is shown before the key is checked, so it appears for a second even when the text
		// matches no layout and nothing moves.
		CanTap.SetActive (true);
		// Stopping the earlier timer first keeps it from hiding CanTap too early. For example,
		// calls at 0 s and 0.6 s hide CanTap at 1.6 s, not at 1 s.
		if (resetMode != null) StopCoroutine (resetMode);
		// The handle is stored in the same expression that starts the coroutine, so the next call
		// can stop exactly this instance.
		StartCoroutine (resetMode = ResetMode ());
		// The key is read fresh from the Text on every call. Compositioned needs a Text component;
		// otherwise GetComponent returns null and the .text access throws.
		Compositioneder = Compositioned.GetComponent<Text> ().text;

		// From here on the table repeats ChangeCompositionS entry for entry. An edit to any
		// layout's coordinates must be made in both methods, or the enable path and this path will
		// place the objects differently.
		if (Compositioneder == "(A1) 4-4-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (1.06f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.939f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A1) 5-3-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-1.015f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.48f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (0.59f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (1.125f, 0.16f, -5500f);
			t7.transform.localPosition = new Vector3 (0.74f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.66f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A1) 4-3-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (0.74f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.66f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.86f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A1) 3-4-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 1f, -5500f);
			t6.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.939f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.86f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A1) 3-5-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (-1.015f, 1f, -5500f);
			t6.transform.localPosition = new Vector3 (-0.48f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.59f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (1.125f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		// Matches the enable path's A1 4-5-1, with t11 alone above t1.
		if (Compositioneder == "(A1) 4-5-1") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (-1.015f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.48f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.59f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (1.125f, 1f, -5500f);
			t11.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
		}

		// The A2 group, holding the same values as the enable path's A2 group.
		if (Compositioneder == "(A2) 4-4-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0f, -5500f);
			t6.transform.localPosition = new Vector3 (1.06f, 0.8f, -5500f);
			t7.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.939f, 0.8f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A2) 5-3-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-1.015f, 0f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.48f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.055f, 0.26f, -5500f);
			t5.transform.localPosition = new Vector3 (0.59f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (1.125f, 0f, -5500f);
			t7.transform.localPosition = new Vector3 (0.74f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1.2f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.66f, 1f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A2) 4-3-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0f, -5500f);
			t6.transform.localPosition = new Vector3 (0.74f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1.2f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.66f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.86f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 2.1f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A2) 3-4-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.16f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.32f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 1f, -5500f);
			t6.transform.localPosition = new Vector3 (0.38f, 1.2f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.27f, 1.2f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.939f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.86f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 2.1f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.86f, -5500f);
		}
		// As in the enable path, this is one of the layouts whose x values also move, with its
		// ends pulled inward by 0.035.
		if (Compositioneder == "(A2) 3-5-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.1f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.26f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.1f, -5500f);
			t5.transform.localPosition = new Vector3 (-0.98f, 0.95f, -5500f);
			t6.transform.localPosition = new Vector3 (-0.47f, 1.12f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1.2f, -5500f);
			t8.transform.localPosition = new Vector3 (0.57f, 1.12f, -5500f);
			t9.transform.localPosition = new Vector3 (1.09f, 0.95f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.96f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.96f, -5500f);
		}
		if (Compositioneder == "(A2) 4-5-1") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0f, -5500f);
			t6.transform.localPosition = new Vector3 (-0.98f, 0.95f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.47f, 1.12f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1.2f, -5500f);
			t9.transform.localPosition = new Vector3 (0.57f, 1.12f, -5500f);
			t10.transform.localPosition = new Vector3 (1.09f, 0.95f, -5500f);
			t11.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
		}

		// The A3 group, likewise matching the enable path value for value.
		if (Compositioneder == "(A3) 4-4-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.32f, -5500f);
			t6.transform.localPosition = new Vector3 (1.06f, 1.2f, -5500f);
			t7.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.939f, 1.2f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.86f, -5500f);
		}
		if (Compositioneder == "(A3) 5-3-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-1.015f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.48f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.055f, 0.08f, -5500f);
			t5.transform.localPosition = new Vector3 (0.59f, 0.16f, -5500f);
			t6.transform.localPosition = new Vector3 (1.125f, 0.32f, -5500f);
			t7.transform.localPosition = new Vector3 (0.74f, 1.2f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t9.transform.localPosition = new Vector3 (-0.66f, 1.2f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.96f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.96f, -5500f);
		}
		if (Compositioneder == "(A3) 4-3-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.32f, -5500f);
			t6.transform.localPosition = new Vector3 (0.74f, 1.2f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.66f, 1.2f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.96f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.96f, -5500f);
		}
		if (Compositioneder == "(A3) 3-4-3") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.32f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 1.2f, -5500f);
			t6.transform.localPosition = new Vector3 (0.38f, 1f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.27f, 1f, -5500f);
			t8.transform.localPosition = new Vector3 (-0.939f, 1.2f, -5500f);
			t9.transform.localPosition = new Vector3 (0.74f, 1.96f, -5500f);
			t10.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.66f, 1.96f, -5500f);
		}
		if (Compositioneder == "(A3) 3-5-2") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.66f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (0.055f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.74f, 0.32f, -5500f);
			t5.transform.localPosition = new Vector3 (-1.015f, 1.28f, -5500f);
			t6.transform.localPosition = new Vector3 (-0.48f, 1.1f, -5500f);
			t7.transform.localPosition = new Vector3 (0.055f, 0.95f, -5500f);
			t8.transform.localPosition = new Vector3 (0.59f, 1.1f, -5500f);
			t9.transform.localPosition = new Vector3 (1.125f, 1.28f, -5500f);
			t10.transform.localPosition = new Vector3 (0.38f, 1.96f, -5500f);
			t11.transform.localPosition = new Vector3 (-0.27f, 1.96f, -5500f);
		}
		// Last key checked. If none of the eighteen comparisons matched, all eleven objects stay
		// where they were.
		if (Compositioneder == "(A3) 4-5-1") {
			t1.transform.localPosition = new Vector3 (0.055f, -0.55f, -5500f);
			t2.transform.localPosition = new Vector3 (-0.940f, 0.32f, -5500f);
			t3.transform.localPosition = new Vector3 (-0.27f, 0.16f, -5500f);
			t4.transform.localPosition = new Vector3 (0.38f, 0.16f, -5500f);
			t5.transform.localPosition = new Vector3 (1.06f, 0.32f, -5500f);
			t6.transform.localPosition = new Vector3 (-1.015f, 1.28f, -5500f);
			t7.transform.localPosition = new Vector3 (-0.48f, 1.1f, -5500f);
			t8.transform.localPosition = new Vector3 (0.055f, 0.95f, -5500f);
			t9.transform.localPosition = new Vector3 (0.59f, 1.1f, -5500f);
			t10.transform.localPosition = new Vector3 (1.125f, 1.28f, -5500f);
			t11.transform.localPosition = new Vector3 (0.055f, 1.86f, -5500f);
		}
	}

	/// <summary>
	/// Play is only called when the source is idle, so a call made while it is playing does not
	/// restart playback.
	/// </summary>
	void playSfx (AudioClip _clip) {
		// The AudioSource is looked up again on each access, so it must sit on this same
		// GameObject; without one, GetComponent returns null and the access throws.
		GetComponent<AudioSource> ().clip = _clip;
		if (!GetComponent<AudioSource> ().isPlaying) {
			GetComponent<AudioSource> ().Play ();
		}
	}
}
