/*
 * Holds two public integers set in the Inspector, with no behavior.
 */
using UnityEngine;

public class SomeOtherValues : MonoBehaviour {

	public int integer;
	public int score;
}
