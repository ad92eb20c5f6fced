/*
 * Opens the SD.IkenieMenuGO menu and fills its labels from the GSD counters and IKTable values.
 * IKOpenFunc starts a short press animation on this button and turns other menus off through
 * SD.ALLMENU_OFF. It then sets SD.MO_FLG and shows the menu, and only after that calls SetIkeni.
 * SetIkeni resets the IKENIE scrollbar and writes every label through the GameObjects stored in
 * SD. SCTOP and SCBTM move the same scrollbar to 1 or 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class IkenieOpen : MonoBehaviour {

    private bool ButtonOpenFlg;
    private Animator anims;                             //アニメ
    private int TogeDamage;
	int sekisyobuffi;

    // Use this for initialization
    void Start ()
    {
        anims = GetComponent<Animator>();
    }

    public void IKOpenFunc()
    {
        // StartCoroutine returns at the coroutine's first yield, so the menu opens while the
        // animation is still running.
        StartCoroutine(BAnims());   //アニメと一緒に
        SD.ALLMENU_OFF();
        SD.MO_FLG = true;
        SD.SelectAudio.Play();
        SD.IkenieMenuGO.SetActive(true);
        SetIkeni();
    }

    //アニメ
    public IEnumerator BAnims()
    {
        // The animation runs eight steps, each at least roughly 0.008 s apart and one frame each.
        // Scale goes 1.00, 1.05 … 1.35 while red, green and alpha fall 0.95 … 0.60, with blue held
        // at 1, giving a fading bluish tint.
        float change = 1;
        float colors = 1;
        for (int i = 0; i < 8; i++)
        {
            this.transform.localScale = new Vector2(change, change);
            change += 0.05f;
            colors -= 0.05f;
            GetComponent<Image>().color = new Color(colors, colors, 1, colors);
            yield return new WaitForSeconds(0.008f);
        }
        // Afterward the button returns to normal size and plain opaque white, so the next press
        // starts from the same look.
        this.transform.localScale = new Vector2(1 , 1);
        GetComponent<Image>().color = new Color(1, 1, 1, 1);
    }

    public void SCTOP()
    {
        GameObject.Find("MenuWindows").transform.FindChild("IKENIE").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
    }
    public void SCBTM()
    {           
        GameObject.Find("MenuWindows").transform.FindChild("IKENIE").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 0;
    }

    void SetIkeni()
    {
        GameObject mio;
        Text myText;
        int icount = 0;
        float boxScroll = 0;

        // Every open puts the scrollbar back at 1, the same position SCTOP sets.
        GameObject.Find("MenuWindows").transform.FindChild("IKENIE").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;

        mio = SD.IKHaneGO;
        icount = GSD.PL_RC_VCOUNT;
        myText = mio.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        myText.text = icount.ToString() + " / " + IKTable.IK_HANE_LIMIT.ToString();
        // Each second label is found under the first (LvValue2 under LvValue, GoldValue2 under
        // GoldValue), so both get the same text.
        myText = myText.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        myText.text = icount.ToString() + " / " + IKTable.IK_HANE_LIMIT.ToString();
        myText = mio.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        myText.text = IKTable.IK_HANE_SOUL.ToString();
        myText = myText.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        myText.text = IKTable.IK_HANE_SOUL.ToString();

        mio = SD.IKTsubasaGO;
        icount = GSD.PL_RC_VCOUNT2;
        myText = mio.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        myText.text = icount.ToString() + " / " + IKTable.IK_TSUBASA_LIMIT.ToString();
        myText = myText.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        myText.text = icount.ToString() + " / " + IKTable.IK_TSUBASA_LIMIT.ToString();
        myText = mio.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        
        // This is the same price chain as the IKTsubasa case in IKPlusButtonScript, run here so
        // the shown price matches what a press will charge. The last matching condition wins.
        if (MI.MOB30_RItemLv >= 3) { IKTable.IK_TSUBASA_SOUL = 110; }
        if (MI.MOB30_R3DXF == 1) { IKTable.IK_TSUBASA_SOUL = 100; }
        if (MI.MOB30_R3DXF2 == 1) { IKTable.IK_TSUBASA_SOUL = 90; }
        if (MI.MOB30_R3DXF3 == 1) { IKTable.IK_TSUBASA_SOUL = 85; }
        myText.text = IKTable.IK_TSUBASA_SOUL.ToString();
        myText = myText.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        myText.text = IKTable.IK_TSUBASA_SOUL.ToString();

        mio = SD.IKHAMGO;
        icount = GSD.PL_HAM;
        myText = mio.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        myText.text = icount.ToString() + " / " + IKTable.IK_HAM_LIMIT.ToString();
        myText = myText.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        myText.text = icount.ToString() + " / " + IKTable.IK_HAM_LIMIT.ToString();
        myText = mio.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        myText.text = IKTable.IK_HAM_SOUL.ToString();
        myText = myText.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        myText.text = IKTable.IK_HAM_SOUL.ToString();

        // The IKTAMGO and IKTAMGO2 rows show only the spendable counts PL_RC_VCOUNT and
        // PL_RC_VCOUNT2, with no level or price text.
        mio = SD.IKTAMGO;
        icount = GSD.PL_RC_VCOUNT;
        myText = mio.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        myText.text = icount.ToString(); 
        myText = myText.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        myText.text = icount.ToString();

        mio = SD.IKTAMGO2;
        icount = GSD.PL_RC_VCOUNT2;
        myText = mio.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        myText.text = icount.ToString();
        myText = myText.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        myText.text = icount.ToString();


    }

}
