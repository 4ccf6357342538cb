/*
 * Reacts to physics contacts on this object by setting flags on the scene's GameManager and
 * showing a use prompt. Van pickup or Robber contact sets pickup or delivery flags, and Player
 * contact shows the prompt and sends Action to the player. Staying in or leaving bomb and save
 * trigger zones switches the bomb button and the save flag.
 */
using UnityEngine;

public class RCCEnterExitCamera : MonoBehaviour {

	bool showGui = false;

	public float maxRayDistance = 2f;

	void Update () {
	
	}
	
	void OnGUI () {

		if (showGui)
			GUI.Label (new Rect (Screen.width - Screen.width / 1.7f, Screen.height - Screen.height / 1.4f, 800, 100), "Press ''E'' key to Use");

	}

	void OnCollisionEnter (Collision hit) {
        if (hit.gameObject.name == "VanPick" || hit.gameObject.name == "VanPick1")
        {
            // Each access finds the object named GameManager by name, so the scene needs one
            // carrying that component.
            GameObject.Find("GameManager").GetComponent<GameManager>().isVanPick = true;
        }
        if (hit.gameObject.tag == "Robber")
        {
            GameObject.Find("GameManager").GetComponent<GameManager>().isDeliever = true;
        }
        if (hit.gameObject.tag == "Player")
        {
            showGui = true;

            // DontRequireReceiver means a player without an Action method raises no error.
            hit.collider.gameObject.SendMessage("Action", SendMessageOptions.DontRequireReceiver);
        }
        else if (hit.gameObject.tag == "Enemy")
        {
        }
        else
            showGui = false;

	}

    private void OnTriggerStay(Collider col)
    {
        // This runs every physics step while overlapping, so the button is switched on again each
        // step.
        if (col.gameObject.tag == "bomb" || col.gameObject.tag == "carshoot")
        {
            GameObject.Find("GameManager").GetComponent<GameManager>().BombButton.SetActive(true);
            GameObject.Find("GameManager").GetComponent<GameManager>().bombFlag = true;
        }
        if(col.gameObject.tag == "save")
        {
            // The flag is false while inside a save zone and becomes true again on exit.
            GameObject.Find("GameManager").GetComponent<GameManager>().saveflag = false;
            Debug.Log("In Save");
        }
    }
    private void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "bomb")
        {
            GameObject.Find("GameManager").GetComponent<GameManager>().bombFlag = false;
            GameObject.Find("GameManager").GetComponent<GameManager>().BombButton.SetActive(false);
        }
        if (col.gameObject.tag == "save")
        {
            GameObject.Find("GameManager").GetComponent<GameManager>().saveflag = true;
            Debug.Log("Out Save");
        }
    }
}
