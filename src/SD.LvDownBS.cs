/*
 * Resets the level-down display on 30 mob panels: MOB1 to MOB15, MOB17 to MOB26 and MOB28 to
 * MOB32. MOB16 and MOB27 are never touched. The one static method first scales each panel's
 * LvDownButtons and LvDownButtons2 children to 1 on x and y, and LvDownButtons3 on MOB1 to MOB15
 * only. It then writes "-" into every panel's Hlab and Glab texts. Last, for each panel whose LVD
 * level field is above zero, it fills Hysk and Gysk with the difference between two neighbouring
 * entries of that mob's MOB HP and GOLD tables. Every step looks its objects up again by name, so
 * nothing is cached between passes.
 */
using UnityEngine;
using UnityEngine.UI;

public static partial class SD {

	/// <summary>
	/// Takes no arguments and returns nothing. Besides scene objects, it reads only the static
	/// level fields of LVD and the per-mob tables of MOB. Every write sets either a fixed value or
	/// one computed only from those fields, so calling it twice with the same levels leaves the
	/// same result.
	/// </summary>
	public static void LvDownBS ()
	{

		//RectTransformを取得する
		RectTransform LvDownButtons1 = GameObject.Find("MOB1").transform.Find("LvDownButtons").GetComponent<RectTransform>();

		//スケールを変更する
		LvDownButtons1.localScale = new Vector2(1f, 1f);

		//RectTransformを取得する
		RectTransform LvDownButtons2 = GameObject.Find("MOB2").transform.Find("LvDownButtons").GetComponent<RectTransform>();

		//スケールを変更する
		LvDownButtons2.localScale = new Vector2(1f, 1f);

		//RectTransformを取得する
		RectTransform LvDownButtons3 = GameObject.Find("MOB3").transform.Find("LvDownButtons").GetComponent<RectTransform>();

		//スケールを変更する
		LvDownButtons3.localScale = new Vector2(1f, 1f);

		// GameObject.Find returns null when no active object has that name, and transform.Find
		// returns null when there is no such child. Either case throws a NullReferenceException on
		// the next member access. The exception stops the method, so the blocks above keep their
		// new values and every block below is left unapplied.
		RectTransform LvDownButtons4 = GameObject.Find("MOB4").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		// Assigning a Vector2 to localScale goes through the implicit conversion to Vector3, which
		// sets z to 0. After this line the scale reads (1, 1, 0) whatever it was before. Because
		// the value is absolute rather than multiplied with the old one, repeated calls give the
		// same scale.
		LvDownButtons4.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons5 = GameObject.Find("MOB5").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons5.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons6 = GameObject.Find("MOB6").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons6.localScale = new Vector2(1f, 1f);

		// GetComponent<RectTransform> needs the child to be a UI object that carries a
		// RectTransform. If it carries none, the lookup finds nothing and the scale assignment
		// throws.
		RectTransform LvDownButtons7 = GameObject.Find("MOB7").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons7.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons8 = GameObject.Find("MOB8").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons8.localScale = new Vector2(1f, 1f);

		// Each local only carries the RectTransform into the next line and is not read again. Its
		// name has no effect on what gets scaled; only the two path strings decide that.
		RectTransform LvDownButtons9 = GameObject.Find("MOB9").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons9.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons10 = GameObject.Find("MOB10").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons10.localScale = new Vector2(1f, 1f);

		// Transform.Find with a plain name searches only the direct children of the MOB object.
		// LvDownButtons must therefore sit right under each panel, not deeper in the hierarchy.
		RectTransform LvDownButtons11 = GameObject.Find("MOB11").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons11.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons12 = GameObject.Find("MOB12").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons12.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons13 = GameObject.Find("MOB13").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons13.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons14 = GameObject.Find("MOB14").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButtons14.localScale = new Vector2(1f, 1f);

		// From MOB15 on, the locals are named LvDownButton without the trailing s. The object path
		// is still "LvDownButtons", and only that string matters to the lookup.
		RectTransform LvDownButton15 = GameObject.Find("MOB15").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton15.localScale = new Vector2(1f, 1f);

		// There is no MOB16 block here or in any later section. MOB16's buttons, labels and level
		// texts keep whatever state they had before the call. Adding it would mean a line in every
		// section and matching LVD and MOB members to read.
		RectTransform LvDownButton17 = GameObject.Find("MOB17").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton17.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton18 = GameObject.Find("MOB18").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton18.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton19 = GameObject.Find("MOB19").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton19.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton20 = GameObject.Find("MOB20").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton20.localScale = new Vector2(1f, 1f);


		// Names are matched exactly and case-sensitively, so "MOB21" does not also find "MOB210"
		// or "mob21". A rename in the scene has to be mirrored in every section that uses that
		// name.
		RectTransform LvDownButton21 = GameObject.Find("MOB21").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton21.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton22 = GameObject.Find("MOB22").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton22.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton23 = GameObject.Find("MOB23").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton23.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton24 = GameObject.Find("MOB24").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton24.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton25 = GameObject.Find("MOB25").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton25.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton26 = GameObject.Find("MOB26").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton26.localScale = new Vector2(1f, 1f);


		// MOB27 is skipped as MOB16 is. That gives this section 30 panels: 15 (MOB1 to MOB15),
		// then 10 (MOB17 to MOB26), then 5 (MOB28 to MOB32).
		RectTransform LvDownButton28 = GameObject.Find("MOB28").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton28.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton29 = GameObject.Find("MOB29").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton29.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton30 = GameObject.Find("MOB30").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton30.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton31 = GameObject.Find("MOB31").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		LvDownButton31.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButton32 = GameObject.Find("MOB32").transform.Find("LvDownButtons").GetComponent<RectTransform>();
		// This is the last LvDownButtons write. The LvDownButtons2 section below repeats the same
		// 30 parents in the same order.
		LvDownButton32.localScale = new Vector2(1f, 1f);

		//RectTransformを取得する
		RectTransform LvDownButtons21 = GameObject.Find("MOB1").transform.Find("LvDownButtons2").GetComponent<RectTransform>();

		// LvDownButtons21 here (MOB1, LvDownButtons2) differs from LvDownButton21 above (MOB21,
		// LvDownButtons) only by the s. Both compile as separate locals, so a one-letter slip
		// while editing would bind to the wrong object without any compiler error.
		LvDownButtons21.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons22 = GameObject.Find("MOB2").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons22.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons23 = GameObject.Find("MOB3").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons23.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons24 = GameObject.Find("MOB4").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons24.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons25 = GameObject.Find("MOB5").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons25.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons26 = GameObject.Find("MOB6").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons26.localScale = new Vector2(1f, 1f);

		// The child name here is "LvDownButtons2", and Transform.Find does not match by prefix. A
		// panel holding only LvDownButtons and not this child throws at this point.
		RectTransform LvDownButtons27 = GameObject.Find("MOB7").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons27.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons28 = GameObject.Find("MOB8").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons28.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons29 = GameObject.Find("MOB9").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons29.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons30 = GameObject.Find("MOB10").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons30.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons31 = GameObject.Find("MOB11").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons31.localScale = new Vector2(1f, 1f);

		// The number in each name in this section is the mob number plus 20. LvDownButtons32
		// belongs to MOB12, since 12 + 20 = 32.
		RectTransform LvDownButtons32 = GameObject.Find("MOB12").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons32.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons33 = GameObject.Find("MOB13").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons33.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons34 = GameObject.Find("MOB14").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButtons34.localScale = new Vector2(1f, 1f);

		// The spelling changes to LvDownButten from MOB15 on, while the plus-20 numbering holds:
		// MOB15 gives LvDownButten35. The path string stays "LvDownButtons2".
		RectTransform LvDownButten35 = GameObject.Find("MOB15").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten35.localScale = new Vector2(1f, 1f);

		// The jump from LvDownButten35 to LvDownButten37 matches the missing MOB16 block, since 17
		// + 20 = 37.
		RectTransform LvDownButten37 = GameObject.Find("MOB17").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten37.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten38 = GameObject.Find("MOB18").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten38.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten39 = GameObject.Find("MOB19").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten39.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten40 = GameObject.Find("MOB20").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten40.localScale = new Vector2(1f, 1f);


		// MOB17 to MOB26 run without a break despite the blank line. The scene must still have all
		// ten of those panels active when the method runs.
		RectTransform LvDownButten41 = GameObject.Find("MOB21").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten41.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten42 = GameObject.Find("MOB22").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten42.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten43 = GameObject.Find("MOB23").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten43.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten44 = GameObject.Find("MOB24").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten44.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten45 = GameObject.Find("MOB25").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten45.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten46 = GameObject.Find("MOB26").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten46.localScale = new Vector2(1f, 1f);


		// There is no MOB27 block in this section either, so LvDownButten47 is never declared. The
		// next name, LvDownButten48, belongs to MOB28.
		RectTransform LvDownButten48 = GameObject.Find("MOB28").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten48.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten49 = GameObject.Find("MOB29").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten49.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten50 = GameObject.Find("MOB30").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten50.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten51 = GameObject.Find("MOB31").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		LvDownButten51.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButten52 = GameObject.Find("MOB32").transform.Find("LvDownButtons2").GetComponent<RectTransform>();
		// After this line, LvDownButtons and LvDownButtons2 on all 30 panels are at scale (1, 1,
		// 0). LvDownButtons3 follows on a smaller set.
		LvDownButten52.localScale = new Vector2(1f, 1f);

		//RectTransformを取得する
		RectTransform LvDownButtons441 = GameObject.Find("MOB1").transform.Find("LvDownButtons3").GetComponent<RectTransform>();

		// Names in the third section add 440 to the mob number. LvDownButtons441 is MOB1, and
		// LvDownButten455 further down is MOB15.
		LvDownButtons441.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons442 = GameObject.Find("MOB2").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons442.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons443 = GameObject.Find("MOB3").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons443.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons444 = GameObject.Find("MOB4").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons444.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons445 = GameObject.Find("MOB5").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons445.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons446 = GameObject.Find("MOB6").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons446.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons447 = GameObject.Find("MOB7").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		// This section runs strictly from MOB1 to MOB15 in order. Only these panels need a child
		// named "LvDownButtons3" for the method to finish.
		LvDownButtons447.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons448 = GameObject.Find("MOB8").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons448.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons449 = GameObject.Find("MOB9").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons449.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons450 = GameObject.Find("MOB10").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons450.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons451 = GameObject.Find("MOB11").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons451.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons452 = GameObject.Find("MOB12").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons452.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons453 = GameObject.Find("MOB13").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons453.localScale = new Vector2(1f, 1f);

		RectTransform LvDownButtons454 = GameObject.Find("MOB14").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButtons454.localScale = new Vector2(1f, 1f);

		// This is the last LvDownButtons3 write. On MOB17 and later panels, any child of that name
		// keeps its previous scale because it is never looked up.
		RectTransform LvDownButten455 = GameObject.Find("MOB15").transform.Find("LvDownButtons3").GetComponent<RectTransform>();
		LvDownButten455.localScale = new Vector2(1f, 1f);

		// Each label write uses the literal "-". After the call, every one of the 30 panels shows
		// a dash in Hlab and Glab, whether or not the level check further down fills its other
		// texts.
		GameObject.Find ("MOB1").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB2").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB3").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB4").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB5").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB6").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB7").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB8").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB9").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB10").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB11").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB12").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB13").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB14").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		// Each Hlab child must carry a UnityEngine.UI.Text component. With a different text
		// component, GetComponent<Text> finds nothing and the assignment throws.
		GameObject.Find ("MOB15").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		// MOB16 is skipped here as in the scale sections. Its Hlab keeps whatever text it had.
		GameObject.Find ("MOB17").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB18").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB19").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB20").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB21").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB22").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB23").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB24").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB25").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB26").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		// MOB27 is skipped here too. The label passes cover the same 30 panels as the first two
		// scale sections.
		GameObject.Find ("MOB28").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB29").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB30").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB31").transform.Find ("Hlab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB32").transform.Find ("Hlab").GetComponent<Text>().text = "-";


		// The Glab pass writes the same dash as the Hlab pass. The two passes do not depend on
		// each other, so swapping their order gives the same final texts.
		GameObject.Find ("MOB1").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB2").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB3").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB4").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB5").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB6").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB7").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB8").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB9").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB10").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB11").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB12").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB13").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB14").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB15").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB17").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB18").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB19").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB20").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB21").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB22").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB23").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB24").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB25").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB26").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB28").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB29").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB30").transform.Find ("Glab").GetComponent<Text>().text = "-";
		GameObject.Find ("MOB31").transform.Find ("Glab").GetComponent<Text>().text = "-";
		// From here on only Hysk and Gysk texts are written. Their values come from LVD and MOB,
		// unlike the fixed dash above.
		GameObject.Find ("MOB32").transform.Find ("Glab").GetComponent<Text>().text = "-";


		//敵の体力
		if (LVD.Ch_LvMob1 > 0) {
			// Shows the step from level L-1 to L, not the total. With Ch_LvMob1 = 3, MOB1HP[3] =
			// 1500 and MOB1HP[2] = 1200, the text becomes "300". The guard keeps L-1 at 0 or more.
			// The table still needs at least L+1 entries, or the index lookup throws.
			GameObject.Find ("MOB1").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB1HP[LVD.Ch_LvMob1] - MOB.MOB1HP[LVD.Ch_LvMob1-1]).ToString("N0");
		}
		// A level of 0 or below skips the branch, so Hysk keeps its previous text. This differs
		// from Hlab, which was always reset to a dash above.
		if (LVD.Ch_LvMob2 > 0) {
			GameObject.Find ("MOB2").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB2HP[LVD.Ch_LvMob2] - MOB.MOB2HP[LVD.Ch_LvMob2-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob3 > 0) {
			GameObject.Find ("MOB3").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB3HP[LVD.Ch_LvMob3] - MOB.MOB3HP[LVD.Ch_LvMob3-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob4 > 0) {
			GameObject.Find ("MOB4").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB4HP[LVD.Ch_LvMob4] - MOB.MOB4HP[LVD.Ch_LvMob4-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob5 > 0) {
			// "N0" formats with the current culture's group separator and no decimal places. A
			// step of 12345 shows as "12,345" under an English culture.
			GameObject.Find ("MOB5").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB5HP[LVD.Ch_LvMob5] - MOB.MOB5HP[LVD.Ch_LvMob5-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob6 > 0) {
			GameObject.Find ("MOB6").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB6HP[LVD.Ch_LvMob6] - MOB.MOB6HP[LVD.Ch_LvMob6-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob7 > 0) {
			GameObject.Find ("MOB7").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB7HP[LVD.Ch_LvMob7] - MOB.MOB7HP[LVD.Ch_LvMob7-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob8 > 0) {
			GameObject.Find ("MOB8").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB8HP[LVD.Ch_LvMob8] - MOB.MOB8HP[LVD.Ch_LvMob8-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob9 > 0) {
			GameObject.Find ("MOB9").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB9HP[LVD.Ch_LvMob9] - MOB.MOB9HP[LVD.Ch_LvMob9-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob10 > 0) {
			// Each mob has its own LVD level field and its own MOB tables, and no block reads
			// another mob's index. Changing one mob's level affects only that mob's texts.
			GameObject.Find ("MOB10").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB10HP[LVD.Ch_LvMob10] - MOB.MOB10HP[LVD.Ch_LvMob10-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob11 > 0) {
			GameObject.Find ("MOB11").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB11HP[LVD.Ch_LvMob11] - MOB.MOB11HP[LVD.Ch_LvMob11-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob12 > 0) {
			GameObject.Find ("MOB12").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB12HP[LVD.Ch_LvMob12] - MOB.MOB12HP[LVD.Ch_LvMob12-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob13 > 0) {
			GameObject.Find ("MOB13").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB13HP[LVD.Ch_LvMob13] - MOB.MOB13HP[LVD.Ch_LvMob13-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob14 > 0) {
			GameObject.Find ("MOB14").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB14HP[LVD.Ch_LvMob14] - MOB.MOB14HP[LVD.Ch_LvMob14-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob15 > 0) {
			GameObject.Find ("MOB15").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB15HP[LVD.Ch_LvMob15] - MOB.MOB15HP[LVD.Ch_LvMob15-1]).ToString("N0");
		}

		// The HP pass also skips MOB16, so this method never writes MOB16's Hysk.
		if (LVD.Ch_LvMob17 > 0) {
			GameObject.Find ("MOB17").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB17HP[LVD.Ch_LvMob17] - MOB.MOB17HP[LVD.Ch_LvMob17-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob18 > 0) {
			GameObject.Find ("MOB18").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB18HP[LVD.Ch_LvMob18] - MOB.MOB18HP[LVD.Ch_LvMob18-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob19 > 0) {
			GameObject.Find ("MOB19").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB19HP[LVD.Ch_LvMob19] - MOB.MOB19HP[LVD.Ch_LvMob19-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob20 > 0) {
			GameObject.Find ("MOB20").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB20HP[LVD.Ch_LvMob20] - MOB.MOB20HP[LVD.Ch_LvMob20-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob21 > 0) {
			GameObject.Find ("MOB21").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB21HP[LVD.Ch_LvMob21] - MOB.MOB21HP[LVD.Ch_LvMob21-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob22 > 0) {
			GameObject.Find ("MOB22").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB22HP[LVD.Ch_LvMob22] - MOB.MOB22HP[LVD.Ch_LvMob22-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob23 > 0) {
			GameObject.Find ("MOB23").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB23HP[LVD.Ch_LvMob23] - MOB.MOB23HP[LVD.Ch_LvMob23-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob24 > 0) {
			GameObject.Find ("MOB24").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB24HP[LVD.Ch_LvMob24] - MOB.MOB24HP[LVD.Ch_LvMob24-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob25 > 0) {
			GameObject.Find ("MOB25").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB25HP[LVD.Ch_LvMob25] - MOB.MOB25HP[LVD.Ch_LvMob25-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob26 > 0) {
			GameObject.Find ("MOB26").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB26HP[LVD.Ch_LvMob26] - MOB.MOB26HP[LVD.Ch_LvMob26-1]).ToString("N0");
		}

		// From MOB28 on, the level fields are spelled Ch_LvMOB28 to Ch_LvMOB32 with capital MOB,
		// while MOB1 to MOB26 use Ch_LvMob. C# names are case sensitive, so a new block must use
		// the matching spelling.
		if (LVD.Ch_LvMOB28 > 0) {
			GameObject.Find ("MOB28").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB28HP[LVD.Ch_LvMOB28] - MOB.MOB28HP[LVD.Ch_LvMOB28-1]).ToString("N0");
		}
		if (LVD.Ch_LvMOB29 > 0) {
			GameObject.Find ("MOB29").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB29HP[LVD.Ch_LvMOB29] - MOB.MOB29HP[LVD.Ch_LvMOB29-1]).ToString("N0");
		}
		if (LVD.Ch_LvMOB30 > 0) {
			GameObject.Find ("MOB30").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB30HP[LVD.Ch_LvMOB30] - MOB.MOB30HP[LVD.Ch_LvMOB30-1]).ToString("N0");
		}
		if (LVD.Ch_LvMOB31 > 0) {
			GameObject.Find ("MOB31").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB31HP[LVD.Ch_LvMOB31] - MOB.MOB31HP[LVD.Ch_LvMOB31-1]).ToString("N0");
		}
		if (LVD.Ch_LvMOB32 > 0) {
			// This is the last HP block. The gold pass below repeats the same guards on the same
			// level fields, so a level above 0 fills both Hysk and Gysk for that mob.
			GameObject.Find ("MOB32").transform.Find ("Hysk").GetComponent<Text>().text = (MOB.MOB32HP[LVD.Ch_LvMOB32] - MOB.MOB32HP[LVD.Ch_LvMOB32-1]).ToString("N0");
		}




		// Gysk gets the gold step between neighbouring levels. With Ch_LvMob1 = 2, MOB1GOLD[2] =
		// 50 and MOB1GOLD[1] = 30, it shows "20". If a table decreases between two levels, the
		// difference is negative and is printed as a negative number.
		if (LVD.Ch_LvMob1 > 0) {
			GameObject.Find ("MOB1").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB1GOLD[LVD.Ch_LvMob1] - MOB.MOB1GOLD[LVD.Ch_LvMob1-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob2 > 0) {
			GameObject.Find ("MOB2").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB2GOLD[LVD.Ch_LvMob2] - MOB.MOB2GOLD[LVD.Ch_LvMob2-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob3 > 0) {
			GameObject.Find ("MOB3").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB3GOLD[LVD.Ch_LvMob3] - MOB.MOB3GOLD[LVD.Ch_LvMob3-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob4 > 0) {
			GameObject.Find ("MOB4").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB4GOLD[LVD.Ch_LvMob4] - MOB.MOB4GOLD[LVD.Ch_LvMob4-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob5 > 0) {
			GameObject.Find ("MOB5").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB5GOLD[LVD.Ch_LvMob5] - MOB.MOB5GOLD[LVD.Ch_LvMob5-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob6 > 0) {
			GameObject.Find ("MOB6").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB6GOLD[LVD.Ch_LvMob6] - MOB.MOB6GOLD[LVD.Ch_LvMob6-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob7 > 0) {
			GameObject.Find ("MOB7").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB7GOLD[LVD.Ch_LvMob7] - MOB.MOB7GOLD[LVD.Ch_LvMob7-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob8 > 0) {
			GameObject.Find ("MOB8").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB8GOLD[LVD.Ch_LvMob8] - MOB.MOB8GOLD[LVD.Ch_LvMob8-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob9 > 0) {
			GameObject.Find ("MOB9").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB9GOLD[LVD.Ch_LvMob9] - MOB.MOB9GOLD[LVD.Ch_LvMob9-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob10 > 0) {
			// For MOB10, a level of 1 reads MOB10GOLD[1] and MOB10GOLD[0]. Index 0 is therefore
			// only ever used as the lower end of a step, never shown alone.
			GameObject.Find ("MOB10").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB10GOLD[LVD.Ch_LvMob10] - MOB.MOB10GOLD[LVD.Ch_LvMob10-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob11 > 0) {
			GameObject.Find ("MOB11").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB11GOLD[LVD.Ch_LvMob11] - MOB.MOB11GOLD[LVD.Ch_LvMob11-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob12 > 0) {
			GameObject.Find ("MOB12").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB12GOLD[LVD.Ch_LvMob12] - MOB.MOB12GOLD[LVD.Ch_LvMob12-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob13 > 0) {
			GameObject.Find ("MOB13").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB13GOLD[LVD.Ch_LvMob13] - MOB.MOB13GOLD[LVD.Ch_LvMob13-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob14 > 0) {
			GameObject.Find ("MOB14").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB14GOLD[LVD.Ch_LvMob14] - MOB.MOB14GOLD[LVD.Ch_LvMob14-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob15 > 0) {
			GameObject.Find ("MOB15").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB15GOLD[LVD.Ch_LvMob15] - MOB.MOB15GOLD[LVD.Ch_LvMob15-1]).ToString("N0");
		}
		// The gold pass skips MOB16 like every other section.
		if (LVD.Ch_LvMob17 > 0) {
			GameObject.Find ("MOB17").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB17GOLD[LVD.Ch_LvMob17] - MOB.MOB17GOLD[LVD.Ch_LvMob17-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob18 > 0) {
			GameObject.Find ("MOB18").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB18GOLD[LVD.Ch_LvMob18] - MOB.MOB18GOLD[LVD.Ch_LvMob18-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob19 > 0) {
			GameObject.Find ("MOB19").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB19GOLD[LVD.Ch_LvMob19] - MOB.MOB19GOLD[LVD.Ch_LvMob19-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob20 > 0) {
			GameObject.Find ("MOB20").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB20GOLD[LVD.Ch_LvMob20] - MOB.MOB20GOLD[LVD.Ch_LvMob20-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob21 > 0) {
			GameObject.Find ("MOB21").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB21GOLD[LVD.Ch_LvMob21] - MOB.MOB21GOLD[LVD.Ch_LvMob21-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob22 > 0) {
			GameObject.Find ("MOB22").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB22GOLD[LVD.Ch_LvMob22] - MOB.MOB22GOLD[LVD.Ch_LvMob22-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob23 > 0) {
			GameObject.Find ("MOB23").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB23GOLD[LVD.Ch_LvMob23] - MOB.MOB23GOLD[LVD.Ch_LvMob23-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob24 > 0) {
			GameObject.Find ("MOB24").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB24GOLD[LVD.Ch_LvMob24] - MOB.MOB24GOLD[LVD.Ch_LvMob24-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob25 > 0) {
			GameObject.Find ("MOB25").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB25GOLD[LVD.Ch_LvMob25] - MOB.MOB25GOLD[LVD.Ch_LvMob25-1]).ToString("N0");
		}
		if (LVD.Ch_LvMob26 > 0) {
			GameObject.Find ("MOB26").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB26GOLD[LVD.Ch_LvMob26] - MOB.MOB26GOLD[LVD.Ch_LvMob26-1]).ToString("N0");
		}

		// The gold blocks for MOB28 to MOB32 read the same Ch_LvMOB fields as the HP blocks. Both
		// texts of those panels change together when one of those levels moves.
		if (LVD.Ch_LvMOB28 > 0) {
			GameObject.Find ("MOB28").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB28GOLD[LVD.Ch_LvMOB28] - MOB.MOB28GOLD[LVD.Ch_LvMOB28-1]).ToString("N0");
		}
		if (LVD.Ch_LvMOB29 > 0) {
			GameObject.Find ("MOB29").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB29GOLD[LVD.Ch_LvMOB29] - MOB.MOB29GOLD[LVD.Ch_LvMOB29-1]).ToString("N0");
		}
		if (LVD.Ch_LvMOB30 > 0) {
			GameObject.Find ("MOB30").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB30GOLD[LVD.Ch_LvMOB30] - MOB.MOB30GOLD[LVD.Ch_LvMOB30-1]).ToString("N0");
		}
		if (LVD.Ch_LvMOB31 > 0) {
			GameObject.Find ("MOB31").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB31GOLD[LVD.Ch_LvMOB31] - MOB.MOB31GOLD[LVD.Ch_LvMOB31-1]).ToString("N0");
		}
		if (LVD.Ch_LvMOB32 > 0) {
			// Nothing follows the gold pass, so MOB32's Gysk is the last text written. An
			// exception anywhere earlier in the method leaves this block and every block after the
			// failing one unapplied.
			GameObject.Find ("MOB32").transform.Find ("Gysk").GetComponent<Text>().text = (MOB.MOB32GOLD[LVD.Ch_LvMOB32] - MOB.MOB32GOLD[LVD.Ch_LvMOB32-1]).ToString("N0");
		}





	}
}
