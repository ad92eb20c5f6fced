/*
 * Rewards the player once on Start by running two coroutines side by side: one adds random soul
 * and lowers SD.BigMobCounter, the other adds random stars and refreshes the StarText label. Each
 * plays the buy sound, waits 0.1 seconds, then destroys this object.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
public class BigMobRandGet : MonoBehaviour {
	
	

	void Start () {
		BigMobRand();
	}
	
	public void BigMobRand () {
		StartCoroutine(BigMobRandIE());
		StartCoroutine(BigMobRandSTARIE());
		

	}
		public IEnumerator BigMobRandIE () {
			float xrand = 0f;
			float yrand = 0f;
			// Integer Range excludes the upper bound, so this yields 60 to 129.
			int soulbuff = UnityEngine.Random.Range(60,130);
			SD.BigMobCounter--;
			GSD.SOUL += soulbuff;
			GSD.SOUL_ALL += soulbuff;
			SD.BuyAudio.Play();


			
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);	


		}
		
		
		public IEnumerator BigMobRandSTARIE () {
			float xrand = 0f;
			float yrand = 0f;
			int soulbuff = UnityEngine.Random.Range(22,45);
			GSD.STAR_GL += soulbuff;
			GSD.STAR_ALL += soulbuff;
			SD.BuyAudio.Play();
			GameObject.Find("StarText").GetComponent<Text>().text = GSD.STAR_GL.ToString();


			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);	


		}
		

	}
