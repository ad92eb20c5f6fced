using UnityEngine;
using System.Collections.Generic;

public partial class LARE_ClickScript : MonoBehaviour {

	private GameObject  gobuff;
	private string		gostr;
	public int NO;
	private bool		KOKFLG,KOKFLG2,KOKFLG3;


	/// <summary>
	/// Shared by every instance; starts null until assigned elsewhere.
	/// </summary>
	static Dictionary<string, int> bs = null;
	
}
