/*
 * Holds the flags and the bomb button that the example prints after each event.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public GameObject BombButton;

	public bool isVanPick, isDeliever, bombFlag;

	public bool saveflag = true;
}
