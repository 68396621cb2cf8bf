/*
 * Requests scene level0 on each update frame while this state runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class goLevel : StateMachineBehaviour {
		public override void OnStateUpdate (Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
				Application.LoadLevel ("level0");
		}
}
