using UnityEngine;

/// <summary>
/// Leaving this animator state sets "bitti". logoSkip waits for that flag before it loads the first
/// scene.
/// </summary>
public class logoAnimScript : StateMachineBehaviour {
	
	// OnStateUpdate is called on each Update frame between OnStateEnter and OnStateExit callbacks
	override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		
	}
		
		// OnStateExit is called when a transition ends and the state machine finishes evaluating this state
	override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
	
		animator.SetBool ("bitti", true);
		
		
		
	}
	
	
}
