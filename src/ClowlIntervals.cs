/*
 * Declares an empty MonoBehaviour with no fields or behaviour of its own.
 */
using UnityEngine.UI;
using UnityEngine;

public class ClowlIntervals : MonoBehaviour {
}
