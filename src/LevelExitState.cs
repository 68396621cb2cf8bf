/*
 * Loads scene level0 when the animator leaves this behaviour's state.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelExitState : StateMachineBehaviour {

		public override void OnStateExit (Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
				Application.LoadLevel ("level0");
		}
		


}
