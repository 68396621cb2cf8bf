/*
 * Drives a car-selection screen from an Animator state. On entering, it writes this state's cost
 * and two extras strings to the cost, extras and extras2 texts. Each update, it reads the sizes of
 * the speed, handing and brake scrollbars and tints each bar from red through yellow to green. It
 * then steps each size toward this state's own targets, so moving to another state animates the
 * bars to that state's values.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarSettingsState : StateMachineBehaviour {

		/// <summary>
		/// Target sizes the bars slide toward; a scrollbar's size stays in the 0 to 1 range.
		/// </summary>
		public float fSpeed = 0.2f, fBrake = 0.3f, fHanding = 0.3f;
		public int iCost = 10000;
		public string sExtras = "none";
		public string sExtras2 = string.Empty;

		public override void OnStateEnter (Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
				GameObject.Find ("cost").GetComponent<Text> ().text = iCost.ToString ();
				GameObject.Find ("extras").GetComponent<Text> ().text = sExtras;
				GameObject.Find ("extras2").GetComponent<Text> ().text = sExtras2;
		}
	
		// OnStateUpdate is called on each Update frame between OnStateEnter and OnStateExit callbacks
		public override void OnStateUpdate (Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
				// Sizes are read before the step below, so this frame's tint uses the size left by
				// the previous frame.
				float fSpeedCurr = GameObject.Find ("speed").GetComponent<Scrollbar> ().size;//%0-1
				float fHandingCurr = GameObject.Find ("handing").GetComponent<Scrollbar> ().size;//%0-1
				float fBrakeCurr = GameObject.Find ("brake").GetComponent<Scrollbar> ().size;//%0-1

				// At or above 0.5, green stays 1 and red falls from 1 to 0. Below 0.5, red stays 1
				// and green rises from 0. For example, 0.75 gives (0.5, 1, 0), 0.25 gives (1, 0.5,
				// 0), and 0.5 gives yellow.
				if (fSpeedCurr >=0.5) {
						Scrollbar speedBar = GameObject.Find ("speed").GetComponent<Scrollbar> ();
						// ColorBlock is a struct, so the edited copy has to be assigned back to
						// colors before the change shows.
						ColorBlock speedColors = speedBar.colors;
						speedColors.normalColor = new Color (2 * (1 - fSpeedCurr), 1, 0);
						speedBar.colors = speedColors;
				} else {
						Scrollbar speedBar = GameObject.Find ("speed").GetComponent<Scrollbar> ();
						ColorBlock speedColors = speedBar.colors;
						speedColors.normalColor = new Color (1, fSpeedCurr * 2, 0);
						speedBar.colors = speedColors;
				}
         
				// The same colour mapping is applied to the handing and brake bars.
				if (fHandingCurr >=0.5) {
						Scrollbar handingBar = GameObject.Find ("handing").GetComponent<Scrollbar> ();
						ColorBlock handingColors = handingBar.colors;
						handingColors.normalColor = new Color (2 * (1 - fHandingCurr), 1, 0);
						handingBar.colors = handingColors;
				} else {
						Scrollbar handingBar = GameObject.Find ("handing").GetComponent<Scrollbar> ();
						ColorBlock handingColors = handingBar.colors;
						handingColors.normalColor = new Color (1, fHandingCurr * 2, 0);
						handingBar.colors = handingColors;
				}

				if (fBrakeCurr >=0.5) {
						Scrollbar brakeBar = GameObject.Find ("brake").GetComponent<Scrollbar> ();
						ColorBlock brakeColors = brakeBar.colors;
						brakeColors.normalColor = new Color (2 * (1 - fBrakeCurr), 1, 0);
						brakeBar.colors = brakeColors;
				} else {
						Scrollbar brakeBar = GameObject.Find ("brake").GetComponent<Scrollbar> ();
						ColorBlock brakeColors = brakeBar.colors;
						brakeColors.normalColor = new Color (1, fBrakeCurr * 2, 0);
						brakeBar.colors = brakeColors;
				}

		 
				// Each frame moves the bar 0.005 toward its target, so going from 0.2 to 0.8 takes
				// 120 frames. The last step stops on the target.
				if (fSpeedCurr < fSpeed) {
						GameObject.Find ("speed").GetComponent<Scrollbar> ().size = Mathf.Min (fSpeedCurr + 0.005f, fSpeed);
				} else if (fSpeedCurr > fSpeed) {
						GameObject.Find ("speed").GetComponent<Scrollbar> ().size = Mathf.Max (fSpeedCurr - 0.005f, fSpeed);
				}

				if (fBrakeCurr < fBrake) {
						GameObject.Find ("brake").GetComponent<Scrollbar> ().size = Mathf.Min (fBrakeCurr + 0.005f, fBrake);
				} else if (fBrakeCurr > fBrake) {
						GameObject.Find ("brake").GetComponent<Scrollbar> ().size = Mathf.Max (fBrakeCurr - 0.005f, fBrake);
				}

				if (fHandingCurr < fHanding) {
						GameObject.Find ("handing").GetComponent<Scrollbar> ().size = Mathf.Min (fHandingCurr + 0.005f, fHanding);
				} else if (fHandingCurr > fHanding) {
						GameObject.Find ("handing").GetComponent<Scrollbar> ().size = Mathf.Max (fHandingCurr - 0.005f, fHanding);
				}
		}



}
