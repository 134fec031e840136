/*
 * Holds a public integer, HP, which the example start sets from its second argument.
 */
using UnityEngine;

public class DamageManager : MonoBehaviour {

	public int HP;
}
