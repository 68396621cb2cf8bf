/*
 * Animator state behaviour whose update and exit callbacks are empty, adding no behaviour.
 */
using UnityEngine;

public class animScript:StateMachineBehaviour
{
    override public void OnStateUpdate(Animator animator,AnimatorStateInfo stateInfo,int layerIndex)
    {
        
    }
 
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
       
    }

}
