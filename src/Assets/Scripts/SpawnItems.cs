/*
 * Runs a dress-up screen on Unity's immediate-mode GUI. Each OnGUI pass draws scrollable rows of
 * item buttons, and a click either spawns that item's prefab from Resources or removes it if it is
 * already present, also removing items that share its slot. Items are tracked only by GameObject
 * names, so every presence check and removal goes through GameObject.Find, using the fixed names
 * assigned right after Instantiate. A round corner button sets the static About flag, which makes
 * OnGUI draw a credits overlay instead. The In and Out coroutines fade that overlay by changing
 * alpha, which Update copies into seaColor each frame, and portrait buttons there start coroutines
 * that grow or shrink one portrait over successive steps.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Needs an AudioSource on the same GameObject, because every click sound goes through the legacy
/// audio property. Every prefab it spawns is loaded by path from the Prefabes folder of a Resources
/// directory, so renaming or moving a prefab breaks its button without a compile error.
/// </summary>
public class SpawnItems : MonoBehaviour {

	/// <summary>
	/// Button images for the item rows, one per button and assigned in the Inspector. The order of
	/// these fields does not matter; each button's position is set by the Rect in its OnGUI call.
	/// </summary>
	public Texture2D capy1; 
	public Texture2D winterhat1;
	public Texture2D sun1;
	public Texture2D diadem1;
	public Texture2D hairdress1;
	public Texture2D beachglass1;
	public Texture2D baseglass1;
	public Texture2D holidaymask1;
	public Texture2D dress1;
	public Texture2D sweater1;
	public Texture2D jacket1;
	public Texture2D basedress1;
	public Texture2D autumnsweater1;
	public Texture2D brownraincoat1;
	public Texture2D redraincoat1;
	public Texture2D holidaytop1;
	public Texture2D mittens1;
	public Texture2D basemittens1;
	public Texture2D belt1;
	public Texture2D holidaybolero1;
	public Texture2D holidaymittens1;
	public Texture2D par1;
	public Texture2D pants1;
	public Texture2D jeans1;
	public Texture2D holidayskirt1;
	public Texture2D shoe1;
	public Texture2D boots1;
	public Texture2D baseboots1;
	public Texture2D socks1;
	public Texture2D brownrainboots1;
	public Texture2D redrainboots1;
	public Texture2D holidayshoes1;
	public Texture2D wintersocks1;
	public Texture2D umbrella1;
	public Texture2D snowboard1;
	public Texture2D beachbag1;
	public Texture2D basebag1;
	public Texture2D holidayfan1;

	/// <summary>
	/// Styles and images for the credits overlay. Authors styles the corner button on both screens.
	/// Idea, Painter and Proger style the three portrait buttons. CalnoRel, Selbera and QuametoBest
	/// style the three link buttons, and QuestionCloud and YesNo draw the confirmation prompt that
	/// a link button opens.
	/// </summary>
	public GUIStyle Authors;
	public Texture2D AuthFonSea;
	public Texture2D AuthFonCity;
	public GUIStyle Idea;
	public GUIStyle AutorLable;
	public GUIStyle AutorName;
	public GUIStyle Painter;
	public GUIStyle Proger;
	public GUIStyle CalnoRel;
	public GUIStyle QuametoBest;
	public GUIStyle Selbera;
	public GUIStyle QuestionCloud;
	public GUIStyle YesNo;
	/// <summary>
	/// After any click on a link button at most one of these is true, because turning one on clears
	/// the other two. The true flag makes OnGUI draw its confirmation prompt. Closing the overlay
	/// resets all three to false.
	/// </summary>
	public bool leaveQuestionCalnorel, leaveQuestionQuameto, leaveQuestionSelbera;
	/// <summary>
	/// AboutSkin is applied in the overlay branch and MySkin in the item branch. Each branch sets
	/// GUI.skin before drawing its own controls, so the two screens keep separate looks.
	/// </summary>
	public GUISkin AboutSkin, MySkin;

	/// <summary>
	/// Static switch between the item screen (false) and the credits overlay (true). OnGUI tests it
	/// twice in sequence, so when the corner button sets it to true, the overlay is already drawn
	/// later in that same pass. Only Out sets it back to false, and only after the fade has
	/// finished.
	/// </summary>
	public static bool About;
	/// <summary>
	/// Current rectangle of the Idea portrait button. Start and the closing button write the
	/// resting values, and IdeaBig animates them. OnGUI compares IdeaWidth with 228 to decide when
	/// to show the enlarged portrait's labels.
	/// </summary>
	public float IdeaWidth, IdeaHeight, IdeaHoriz, IdeaVert;
	/// <summary>
	/// IdeaBig sets this on its first grow step and clears it on its first shrink step. While any
	/// of the three flags is true, the team heading and the link buttons are hidden.
	/// </summary>
	public bool isIdeaBig;
	/// <summary>
	/// Rectangle of the Painter portrait. PainterBig animates it, and OnGUI shows its labels when
	/// the width equals 262.
	/// </summary>
	public float PainterWidth, PainterHeight, PainterHoriz, PainterVert;
	public bool isPainterBig;
	/// <summary>
	/// Rectangle of the Proger portrait. ProgerBig animates it, and OnGUI shows its labels when the
	/// width equals 235.
	/// </summary>
	public float ProgerWidth, ProgerHeight, ProgerHoriz, ProgerVert;
	public bool isProgerBig;

	/// <summary>
	/// Scroll offsets for the six item rows. They are static, so every instance of this component
	/// shares them. Each pass feeds one into BeginScrollView and stores the value it returns, which
	/// is how IMGUI keeps a scroll position from one pass to the next.
	/// </summary>
	public static Vector2 scrollViewVectorCap = Vector2.zero;
	public static Vector2 scrollViewVectorTop = Vector2.zero;
	public static Vector2 scrollViewVectorMittens = Vector2.zero;
	public static Vector2 scrollViewVectorBottom = Vector2.zero;
	public static Vector2 scrollViewVectorShoe = Vector2.zero;
	public static Vector2 scrollViewVectorOther = Vector2.zero;

	/// <summary>
	/// Tint applied through GUI.color at the start of the item branch, so it colours the corner
	/// button and the whole grid. This class only reads it.
	/// </summary>
	public static Color color = Color.white;
	/// <summary>
	/// When true, clicks on item buttons and on the item screen's corner button are ignored, but
	/// the buttons are still drawn. In each condition GUI.Button runs first and DisableGUI is
	/// checked only after a click is reported. The overlay's corner button does not check this
	/// flag. This class never writes it.
	/// </summary>
	public static bool DisableGUI = false;
	public bool showSea;
	public float check, fin;
	public bool Fonswitch;
	/// <summary>
	/// alpha is the overlay's opacity. It rests at 0.1, and In and Out move it between 0.1 and 1.0
	/// in steps of 0.1.
	/// </summary>
	public float alpha, beta;
	/// <summary>
	/// seaColor tints the overlay's background and controls. Update overwrites its alpha channel
	/// from alpha every frame.
	/// </summary>
	public Color seaColor, cityColor;

	/// <summary>
	/// One-shot sounds. Tin plays for ordinary clicks and Magic when a link is confirmed. Wow,
	/// Pencil and Keyboard play when the Idea, Painter and Proger portraits start growing.
	/// </summary>
	public AudioClip Magic, Tin, Wow, Pencil, Keyboard;

	/// <summary>
	/// Sets the overlay's starting opacity and the resting layout of the three portraits.
	/// Horizontal positions are offsets from the screen centre. With a 1280-pixel-wide screen, Idea
	/// sits at x 424, Painter at 558 and Proger at 709, all at y 256 and 140 pixels tall. The
	/// closing button writes the same values again, so both places must change together.
	/// </summary>
	void Start () {
		alpha = 0.1f;
		beta = 0.0f;
		seaColor = Color.white;
		cityColor = Color.white;

		IdeaHeight = 140f;
		IdeaWidth = 106f;
		// Screen.width / 2 is integer division, so a 1281-pixel screen also yields a centre of 640
		// before the offset is applied.
		IdeaHoriz = Screen.width / 2 - 216;
		IdeaVert = 256f;

		PainterHeight = 140f;
		PainterWidth = 122f;
		PainterHoriz = Screen.width / 2 - 82;
		PainterVert = 256f;
		
		ProgerHeight = 140f;
		ProgerWidth = 109f;
		ProgerHoriz = Screen.width / 2 + 69;
		ProgerVert = 256f;
	}

	/// <summary>
	/// Unity calls this once per GUI event, several times per frame. Each button check therefore
	/// runs on every event, but it reports true only on the event where the click lands. The first
	/// branch draws the item screen and the second the credits overlay. Each reads About at its own
	/// test, so switching takes effect within one pass.
	/// </summary>
	void OnGUI () {
		if(About == false) {
			GUI.color = color;
			// The corner button sits 116 pixels in from the bottom-right corner and is drawn with
			// the Authors style. Opening the overlay clears DragPrefabsByImya.GUIDrag and starts
			// the fade-in. The fade-in is started by name so that the closing button can stop it
			// with StopCoroutine using the same name.
			if (GUI.Button (new Rect (Screen.width - 116, Screen.height - 116, 96, 96), string.Empty, Authors) && DisableGUI == false) {
				audio.PlayOneShot(Tin, 0.05f);
				About = true;
				DragPrefabsByImya.GUIDrag = false;
				StartCoroutine ("In");
			}
			
			// The skin is set after the corner button, so that button takes its look only from the
			// Authors style passed to it.
			GUI.skin = MySkin;

			// Background panel behind the five horizontal rows. Each row below is a 323-by-75
			// scroll view, placed 85 pixels below the previous one, starting at y 65.
			GUI.Box (new Rect (Screen.width - 492, 60, 337, 481), string.Empty);

			// Headwear and eyewear row. Eight 70-pixel buttons spaced 71 apart need 568 pixels of
			// content (the last starts at 497 and ends at 567), which is wider than the 323-pixel
			// view, so the row scrolls horizontally.
			scrollViewVectorCap = GUI.BeginScrollView(new Rect(Screen.width - 485, 65, 323, 75), scrollViewVectorCap, new Rect(0, 0, 568, 70));
				// Every item button follows one toggle rule. If neither the name with the _un
				// suffix nor the plain name exists, the prefab is loaded, instantiated and
				// renamed, conflicting items are destroyed, and DragPrefabsByImya.weared is set.
				// Otherwise both names are destroyed. A second click therefore takes off what the
				// first put on, whichever of the two names the item currently has.
				if (GUI.Button (new Rect (0, 0, 70, 70), capy1) && DisableGUI == false) {
					if (GameObject.Find ("Cap_1_un") == null && GameObject.Find ("Cap_1") == null) {
						// Instantiate appends (Clone) to the object's name, so renaming right away
						// is what lets the Find checks, which use the plain name, see the new
						// item.
						GameObject Cap = Instantiate (Resources.Load ("Prefabes/CapPrefab")) as GameObject;
						Cap.name = "Cap_1";
						// A cap and a winter hat exclude each other, and the winter hat button
						// removes the cap in the same way.
						if (GameObject.Find ("WinterHat_1") != null) {
							Destroy (GameObject.Find ("WinterHat_1"));
						}

						// Every successful spawn in this class sets this flag; nothing here clears
						// it.
						DragPrefabsByImya.weared = true;

					} else {
						// Both names are passed to Destroy because the worn item may exist under
						// either one.
						Destroy (GameObject.Find ("Cap_1_un"));
						Destroy (GameObject.Find ("Cap_1"));
					}
				}

				if (GUI.Button (new Rect (71, 0, 70, 70), winterhat1) && DisableGUI == false) {
					if (GameObject.Find ("WinterHat_1_un") == null && GameObject.Find ("WinterHat_1") == null) {
						GameObject Winter = Instantiate (Resources.Load ("Prefabes/WinterHatPrefab")) as GameObject;
						Winter.name = "WinterHat_1";

						if (GameObject.Find ("Cap_1") != null) {
							Destroy (GameObject.Find ("Cap_1"));
						}

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("WinterHat_1_un"));
						Destroy (GameObject.Find ("WinterHat_1"));
					}

				}

				// Sunglasses, beach glasses, base glasses and the holiday mask form one slot. Each
				// of these four buttons destroys the other three before marking the item as worn.
				if (GUI.Button (new Rect (142, 0, 70, 70), sun1) && DisableGUI == false) {
					if (GameObject.Find ("Sunglasses_1_un") == null && GameObject.Find ("Sunglasses_1") == null) {
						GameObject Sunglasses = Instantiate (Resources.Load ("Prefabes/SunglassesPrefab")) as GameObject;
						Sunglasses.name = "Sunglasses_1";
						Destroy (GameObject.Find ("BeachGlasses_1"));
						Destroy (GameObject.Find ("BaseGlass_1"));
						Destroy (GameObject.Find ("HolidayMask_1"));

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("Sunglasses_1_un"));
						Destroy (GameObject.Find ("Sunglasses_1"));
					}
				}

				// The base diadem and the holiday hairdress exclude each other. A hat that is
				// already worn is destroyed and spawned again from its prefab, so it comes back as
				// a fresh instance created after the diadem.
				if (GUI.Button (new Rect (213, 0, 70, 70), diadem1) && DisableGUI == false) {
					if (GameObject.Find ("BaseDiadem_1_un") == null && GameObject.Find ("BaseDiadem_1") == null) {
						GameObject BaseDiadem = Instantiate (Resources.Load ("Prefabes/BaseDiademPrefab")) as GameObject;
						BaseDiadem.name = "BaseDiadem_1";
						Destroy (GameObject.Find ("HolidayHairdress_1"));

						DragPrefabsByImya.weared = true;

						// Destroy takes effect only at the end of the frame. For the rest of this
						// pass, the old hat and the new one both carry the name WinterHat_1, and a
						// Find on that name may return either of them.
						if (GameObject.Find ("WinterHat_1") != null) {
							Destroy (GameObject.Find ("WinterHat_1"));
							GameObject Winter = Instantiate (Resources.Load ("Prefabes/WinterHatPrefab")) as GameObject;
							Winter.name = "WinterHat_1";

						}

						if (GameObject.Find ("Cap_1") != null) {
							Destroy (GameObject.Find ("Cap_1"));
							GameObject Cap = Instantiate (Resources.Load ("Prefabes/CapPrefab")) as GameObject;
							Cap.name = "Cap_1";
						}

					} else {
						Destroy (GameObject.Find ("BaseDiadem_1_un"));
						Destroy (GameObject.Find ("BaseDiadem_1"));
					}
				}

				// The hairdress re-creates every hat and every eyewear item already worn, in the
				// order winter hat, cap, sunglasses, beach glasses, base glasses, holiday mask.
				// Each is destroyed and instantiated again under the same name, so the new copies
				// are created after the hairdress.
				if (GUI.Button (new Rect (284, 0, 70, 70), hairdress1) && DisableGUI == false) {
					if (GameObject.Find ("HolidayHairdress_1_un") == null && GameObject.Find ("HolidayHairdress_1") == null) {
						GameObject Hairdress = Instantiate (Resources.Load ("Prefabes/HolidayHairdressPrefab")) as GameObject;
						Hairdress.name = "HolidayHairdress_1";
						Destroy (GameObject.Find ("BaseDiadem_1"));

						DragPrefabsByImya.weared = true;

						if (GameObject.Find ("WinterHat_1") != null) {
							Destroy (GameObject.Find ("WinterHat_1"));
							GameObject Winter = Instantiate (Resources.Load ("Prefabes/WinterHatPrefab")) as GameObject;
							Winter.name = "WinterHat_1";

						}
								
						if (GameObject.Find ("Cap_1") != null) {
							Destroy (GameObject.Find ("Cap_1"));
							GameObject Cap = Instantiate (Resources.Load ("Prefabes/CapPrefab")) as GameObject;
							Cap.name = "Cap_1";
						}

						if (GameObject.Find ("Sunglasses_1") != null) {
							Destroy (GameObject.Find ("Sunglasses_1"));
							GameObject Sunglasses = Instantiate (Resources.Load ("Prefabes/SunglassesPrefab")) as GameObject;
							Sunglasses.name = "Sunglasses_1";
						}

						if (GameObject.Find ("BeachGlasses_1") != null) {
							Destroy (GameObject.Find ("BeachGlasses_1"));
							GameObject BeachGlasses = Instantiate (Resources.Load ("Prefabes/BeachGlassesPrefab")) as GameObject;
							BeachGlasses.name = "BeachGlasses_1";
						}

						if (GameObject.Find ("BaseGlass_1") != null) {
							Destroy (GameObject.Find ("BaseGlass_1"));
							GameObject BaseGlass = Instantiate (Resources.Load ("Prefabes/BaseGlassPrefab")) as GameObject;
							BaseGlass.name = "BaseGlass_1";
						}

						if (GameObject.Find ("HolidayMask_1") != null) {
							Destroy (GameObject.Find ("HolidayMask_1"));
							GameObject HolidayMask = Instantiate (Resources.Load ("Prefabes/HolidayMaskPrefab")) as GameObject;
							HolidayMask.name = "HolidayMask_1";
						}

					} else {
						Destroy (GameObject.Find ("HolidayHairdress_1_un"));
						Destroy (GameObject.Find ("HolidayHairdress_1"));
					}
				}

					// Beach glasses follow the eyewear rule. Unlike base glasses and the holiday
					// mask, they leave a worn holiday hairdress as it is.
					if (GUI.Button (new Rect (355, 0, 70, 70), beachglass1) && DisableGUI == false) {
						if (GameObject.Find ("BeachGlasses_1_un") == null && GameObject.Find ("BeachGlasses_1") == null) {
							GameObject BeachGlasses = Instantiate (Resources.Load ("Prefabes/BeachGlassesPrefab")) as GameObject;
							BeachGlasses.name = "BeachGlasses_1";
							Destroy (GameObject.Find ("Sunglasses_1"));
							Destroy (GameObject.Find ("BaseGlass_1"));
							Destroy (GameObject.Find ("HolidayMask_1"));

							DragPrefabsByImya.weared = true;
						} else {
							Destroy (GameObject.Find ("BeachGlasses_1_un"));
							Destroy (GameObject.Find ("BeachGlasses_1"));
						}
					}

					// Base glasses destroy the other three eyewear items. They then destroy and
					// re-spawn a worn holiday hairdress, so it is instantiated after the glasses.
					if (GUI.Button (new Rect (426, 0, 70, 70), baseglass1) && DisableGUI == false) {
						if (GameObject.Find ("BaseGlass_1_un") == null && GameObject.Find ("BaseGlass_1") == null) {
							GameObject BaseGlass = Instantiate (Resources.Load ("Prefabes/BaseGlassPrefab")) as GameObject;
							BaseGlass.name = "BaseGlass_1";
							Destroy (GameObject.Find ("Sunglasses_1"));
							Destroy (GameObject.Find ("BeachGlasses_1"));
							Destroy (GameObject.Find ("HolidayMask_1"));

							DragPrefabsByImya.weared = true;
							
							if (GameObject.Find ("HolidayHairdress_1") != null) {
								Destroy (GameObject.Find ("HolidayHairdress_1"));
								GameObject Hairdress = Instantiate (Resources.Load ("Prefabes/HolidayHairdressPrefab")) as GameObject;
								Hairdress.name = "HolidayHairdress_1";
							}

						} else {
							Destroy (GameObject.Find ("BaseGlass_1_un"));
							Destroy (GameObject.Find ("BaseGlass_1"));
						}
					}

					// The holiday mask follows the same pattern as base glasses: it removes the
					// other three eyewear items and re-creates a worn hairdress after itself.
					if (GUI.Button (new Rect (497, 0, 70, 70), holidaymask1) && DisableGUI == false) {
						if (GameObject.Find ("HolidayMask_1_un") == null && GameObject.Find ("HolidayMask_1") == null) {
							GameObject HolidayMask = Instantiate (Resources.Load ("Prefabes/HolidayMaskPrefab")) as GameObject;
							HolidayMask.name = "HolidayMask_1";
							Destroy (GameObject.Find ("Sunglasses_1"));
							Destroy (GameObject.Find ("BeachGlasses_1"));
							Destroy (GameObject.Find ("BaseGlass_1"));

							DragPrefabsByImya.weared = true;
							
							if (GameObject.Find ("HolidayHairdress_1") != null) {
								Destroy (GameObject.Find ("HolidayHairdress_1"));
								GameObject Hairdress = Instantiate (Resources.Load ("Prefabes/HolidayHairdressPrefab")) as GameObject;
								Hairdress.name = "HolidayHairdress_1";
							}

						} else {
							Destroy (GameObject.Find ("HolidayMask_1_un"));
							Destroy (GameObject.Find ("HolidayMask_1"));
						}
					}
			// Each BeginScrollView must be closed by a matching EndScrollView in the same pass, or
			// IMGUI's clipping and layout stack gets out of step for every control drawn after it.
			GUI.EndScrollView ();

			// Upper-body row at y 150, with eight buttons in 570 pixels of content. The destroy
			// lists here decide which pieces can be layered. For example, a jacket keeps a sweater
			// but drops a raincoat, while a sweater keeps a jacket by re-creating it.
			scrollViewVectorTop = GUI.BeginScrollView(new Rect(Screen.width - 485, 150, 323, 75), scrollViewVectorTop, new Rect(0, 0, 570, 70));
				// Bodik destroys every other item in this row as well as the holiday bolero, so
				// none of those can be worn with it.
				if (GUI.Button (new Rect (0, 0, 70, 70), dress1) && DisableGUI == false) {
					if (GameObject.Find ("Bodik_1_un") == null && GameObject.Find ("Bodik_1") == null) {
						GameObject Bodik = Instantiate (Resources.Load ("Prefabes/BodikPrefab")) as GameObject;
                        Bodik.name = "Bodik_1";

                        Destroy (GameObject.Find ("Sweater_1"));
                        Destroy (GameObject.Find ("Jacket_1"));
                        Destroy (GameObject.Find ("BaseDress_1"));
						Destroy (GameObject.Find ("SweaterAutumn_1"));
						Destroy (GameObject.Find ("RaincoatBrown_1"));
						Destroy (GameObject.Find ("RaincoatRed_1"));
						Destroy (GameObject.Find ("HolidayTop_1"));
						Destroy (GameObject.Find ("HolidayBolero_1"));

						DragPrefabsByImya.weared = true;

                    } else {
                        Destroy (GameObject.Find ("Bodik_1_un"));
                        Destroy (GameObject.Find ("Bodik_1"));
                    }

                }

				// The sweater drops Bodik, the base dress, the autumn sweater, the holiday top and
				// the bolero. It then destroys and re-spawns a worn jacket or raincoat, so the
				// outer layer is created after the sweater.
				if (GUI.Button (new Rect (71, 0, 70, 70), sweater1) && DisableGUI == false) {
					if (GameObject.Find ("Sweater_1_un") == null && GameObject.Find ("Sweater_1") == null) {
						GameObject Sweater = Instantiate (Resources.Load ("Prefabes/SweaterPrefab")) as GameObject;
						Sweater.name = "Sweater_1";
						Destroy (GameObject.Find ("Bodik_1"));
						Destroy (GameObject.Find ("BaseDress_1"));
						Destroy (GameObject.Find ("SweaterAutumn_1"));
						Destroy (GameObject.Find ("HolidayTop_1"));
						Destroy (GameObject.Find ("HolidayBolero_1"));

						DragPrefabsByImya.weared = true;
						
						if (GameObject.Find ("Jacket_1") != null) {
							Destroy (GameObject.Find ("Jacket_1"));
							GameObject Jacket = Instantiate (Resources.Load ("Prefabes/JacketPrefab")) as GameObject;
							Jacket.name = "Jacket_1";
						}

						if (GameObject.Find ("RaincoatBrown_1") != null) {
							Destroy (GameObject.Find ("RaincoatBrown_1"));
							GameObject RBrown = Instantiate (Resources.Load ("Prefabes/RaincoatBrownPrefab")) as GameObject;
							RBrown.name = "RaincoatBrown_1";
						}
						if (GameObject.Find ("RaincoatRed_1") != null) {
							Destroy (GameObject.Find ("RaincoatRed_1"));
							GameObject RRed = Instantiate (Resources.Load ("Prefabes/RaincoatRedPrefab")) as GameObject;
							RRed.name = "RaincoatRed_1";
						}
						
					} else {
						Destroy (GameObject.Find ("Sweater_1_un"));
						Destroy (GameObject.Find ("Sweater_1"));
					}
				}

				// The jacket removes Bodik, the base dress, both raincoats, the bolero and the
				// pareo. It keeps a sweater, autumn sweater or holiday top that is already worn.
				if (GUI.Button (new Rect (142, 0, 70, 70), jacket1) && DisableGUI == false) {
					if (GameObject.Find ("Jacket_1_un") == null && GameObject.Find ("Jacket_1") == null) {
						GameObject Jacket = Instantiate (Resources.Load ("Prefabes/JacketPrefab")) as GameObject;
						Jacket.name = "Jacket_1";
						Destroy (GameObject.Find ("Bodik_1"));
						Destroy (GameObject.Find ("BaseDress_1"));
						Destroy (GameObject.Find ("RaincoatBrown_1"));
						Destroy (GameObject.Find ("RaincoatRed_1"));
						Destroy (GameObject.Find ("HolidayBolero_1"));
						Destroy (GameObject.Find ("Pareo_1"));

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("Jacket_1_un"));
						Destroy (GameObject.Find ("Jacket_1"));
					}
				}

				// The base dress clears every upper-body item, the holiday skirt, the bolero and
				// the pareo, so it stands in for both the top and the bottom slots.
				if (GUI.Button (new Rect (213, 0, 70, 70), basedress1) && DisableGUI == false) {
					if (GameObject.Find ("BaseDress_1_un") == null && GameObject.Find ("BaseDress_1") == null) {
						GameObject BaseDress = Instantiate (Resources.Load ("Prefabes/BaseDressPrefab")) as GameObject;
						BaseDress.name = "BaseDress_1";
						Destroy (GameObject.Find ("Sweater_1"));
						Destroy (GameObject.Find ("Jacket_1"));
						Destroy (GameObject.Find ("Bodik_1"));
						Destroy (GameObject.Find ("SweaterAutumn_1"));
						Destroy (GameObject.Find ("RaincoatBrown_1"));
						Destroy (GameObject.Find ("RaincoatRed_1"));
						Destroy (GameObject.Find ("HolidayTop_1"));
						Destroy (GameObject.Find ("HolidaySkirt_1"));
						Destroy (GameObject.Find ("HolidayBolero_1"));
						Destroy (GameObject.Find ("Pareo_1"));

						DragPrefabsByImya.weared = true;

					} else {
						Destroy (GameObject.Find ("BaseDress_1_un"));
						Destroy (GameObject.Find ("BaseDress_1"));
					}
				}

				// The autumn sweater follows the sweater's rule. It removes the plain sweater in
				// turn and re-creates any worn jacket or raincoat.
				if (GUI.Button (new Rect (284, 0, 70, 70), autumnsweater1) && DisableGUI == false) {
					if (GameObject.Find ("SweaterAutumn_1_un") == null && GameObject.Find ("SweaterAutumn_1") == null) {
						GameObject SweaterAutumn = Instantiate (Resources.Load ("Prefabes/SweaterAutumnPrefab")) as GameObject;
						SweaterAutumn.name = "SweaterAutumn_1";
						Destroy (GameObject.Find ("Sweater_1"));
						Destroy (GameObject.Find ("BaseDress_1"));
						Destroy (GameObject.Find ("Bodik_1"));
						Destroy (GameObject.Find ("HolidayTop_1"));
						Destroy (GameObject.Find ("HolidayBolero_1"));
						
						DragPrefabsByImya.weared = true;
						
						if (GameObject.Find ("Jacket_1") != null) {
							Destroy (GameObject.Find ("Jacket_1"));
							GameObject Jacket = Instantiate (Resources.Load ("Prefabes/JacketPrefab")) as GameObject;
							Jacket.name = "Jacket_1";
						}
						
						if (GameObject.Find ("RaincoatBrown_1") != null) {
							Destroy (GameObject.Find ("RaincoatBrown_1"));
							GameObject RBrown = Instantiate (Resources.Load ("Prefabes/RaincoatBrownPrefab")) as GameObject;
							RBrown.name = "RaincoatBrown_1";
						}
						
						if (GameObject.Find ("RaincoatRed_1") != null) {
							Destroy (GameObject.Find ("RaincoatRed_1"));
							GameObject RRed = Instantiate (Resources.Load ("Prefabes/RaincoatRedPrefab")) as GameObject;
							RRed.name = "RaincoatRed_1";
						}
						
					} else {
						Destroy (GameObject.Find ("SweaterAutumn_1_un"));
						Destroy (GameObject.Find ("SweaterAutumn_1"));
					}
				}

				// The two raincoats exclude each other and the jacket. Like the jacket, they keep
				// sweaters and the holiday top.
				if (GUI.Button (new Rect (355, 0, 70, 70), brownraincoat1) && DisableGUI == false) {
					if (GameObject.Find ("RaincoatBrown_1_un") == null && GameObject.Find ("RaincoatBrown_1") == null) {
						GameObject RBrown = Instantiate (Resources.Load ("Prefabes/RaincoatBrownPrefab")) as GameObject;
						RBrown.name = "RaincoatBrown_1";
						Destroy (GameObject.Find ("Jacket_1"));
						Destroy (GameObject.Find ("BaseDress_1"));
						Destroy (GameObject.Find ("Bodik_1"));
						Destroy (GameObject.Find ("RaincoatRed_1"));
						Destroy (GameObject.Find ("HolidayBolero_1"));
						Destroy (GameObject.Find ("Pareo_1"));

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("RaincoatBrown_1_un"));
						Destroy (GameObject.Find ("RaincoatBrown_1"));
					}
				}

				if (GUI.Button (new Rect (426, 0, 70, 70), redraincoat1) && DisableGUI == false) {
					if (GameObject.Find ("RaincoatRed_1_un") == null && GameObject.Find ("RaincoatRed_1") == null) {
						GameObject RRed = Instantiate (Resources.Load ("Prefabes/RaincoatRedPrefab")) as GameObject;
						RRed.name = "RaincoatRed_1";
						Destroy (GameObject.Find ("Jacket_1"));
						Destroy (GameObject.Find ("BaseDress_1"));
						Destroy (GameObject.Find ("RaincoatBrown_1"));
						Destroy (GameObject.Find ("Bodik_1"));
						Destroy (GameObject.Find ("HolidayBolero_1"));
						Destroy (GameObject.Find ("Pareo_1"));

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("RaincoatRed_1_un"));
						Destroy (GameObject.Find ("RaincoatRed_1"));
					}
				}

				// The holiday top replaces the inner tops and re-creates a worn jacket or
				// raincoat. Unlike the sweaters, it leaves the bolero on.
				if (GUI.Button (new Rect (497, 0, 70, 70), holidaytop1) && DisableGUI == false) {
					if (GameObject.Find ("HolidayTop_1_un") == null && GameObject.Find ("HolidayTop_1") == null) {
						GameObject HolidayTop = Instantiate (Resources.Load ("Prefabes/HolidayTopPrefab")) as GameObject;
						HolidayTop.name = "HolidayTop_1";
						Destroy (GameObject.Find ("Sweater_1"));
						Destroy (GameObject.Find ("BaseDress_1"));
						Destroy (GameObject.Find ("SweaterAutumn_1"));
						Destroy (GameObject.Find ("Bodik_1"));

						DragPrefabsByImya.weared = true;
						
						if (GameObject.Find ("Jacket_1") != null) {
							Destroy (GameObject.Find ("Jacket_1"));
							GameObject Jacket = Instantiate (Resources.Load ("Prefabes/JacketPrefab")) as GameObject;
							Jacket.name = "Jacket_1";
						}
						
						if (GameObject.Find ("RaincoatBrown_1") != null) {
							Destroy (GameObject.Find ("RaincoatBrown_1"));
							GameObject RBrown = Instantiate (Resources.Load ("Prefabes/RaincoatBrownPrefab")) as GameObject;
							RBrown.name = "RaincoatBrown_1";
						}
						
						if (GameObject.Find ("RaincoatRed_1") != null) {
							Destroy (GameObject.Find ("RaincoatRed_1"));
							GameObject RRed = Instantiate (Resources.Load ("Prefabes/RaincoatRedPrefab")) as GameObject;
							RRed.name = "RaincoatRed_1";
						}
						
					} else {
						Destroy (GameObject.Find ("HolidayTop_1_un"));
						Destroy (GameObject.Find ("HolidayTop_1"));
					}
				}
			GUI.EndScrollView ();

			// Third row at y 235. Five buttons, the last starting at 284 and ending at 354, fit in
			// 356 pixels of content.
			scrollViewVectorMittens = GUI.BeginScrollView(new Rect(Screen.width - 485, 235, 323, 75), scrollViewVectorMittens, new Rect(0, 0, 356, 70));
				// Each of the three mittens buttons removes the other two, so only one pair is
				// worn at a time.
				if (GUI.Button (new Rect (0, 0, 70, 70), mittens1) && DisableGUI == false) {
					if (GameObject.Find ("Mittens_1_un") == null && GameObject.Find ("Mittens_1") == null) {
						GameObject Hand = Instantiate (Resources.Load ("Prefabes/MittensPrefab")) as GameObject;
                        Hand.name = "Mittens_1";
                        Destroy (GameObject.Find ("BaseMittens_1"));
                        Destroy (GameObject.Find ("HolidayMittens_1"));

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("Mittens_1_un"));
                        Destroy (GameObject.Find ("Mittens_1"));
                    }

                }

				if (GUI.Button (new Rect (71, 0, 70, 70), basemittens1) && DisableGUI == false) {
					if (GameObject.Find ("BaseMittens_1_un") == null && GameObject.Find ("BaseMittens_1") == null) {
						GameObject Hand = Instantiate (Resources.Load ("Prefabes/BaseMittensPrefab")) as GameObject;
                        Hand.name = "BaseMittens_1";
                        Destroy (GameObject.Find ("Mittens_1"));
                        Destroy (GameObject.Find ("HolidayMittens_1"));

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("BaseMittens_1_un"));
                        Destroy (GameObject.Find ("BaseMittens_1"));
                    }

                }

				if (GUI.Button (new Rect (142, 0, 70, 70), holidaymittens1) && DisableGUI == false) {
					if (GameObject.Find ("HolidayMittens_1_un") == null && GameObject.Find ("HolidayMittens_1") == null) {
						GameObject Hand = Instantiate (Resources.Load ("Prefabes/HolidayMittensPrefab")) as GameObject;
                        Hand.name = "HolidayMittens_1";
                        Destroy (GameObject.Find ("Mittens_1"));
                        Destroy (GameObject.Find ("BaseMittens_1"));

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("HolidayMittens_1_un"));
                        Destroy (GameObject.Find ("HolidayMittens_1"));
                    }
				}

				// The belt conflicts with nothing, so its button only toggles the belt itself.
				if (GUI.Button (new Rect (213, 0, 70, 70), belt1) && DisableGUI == false) {
					if (GameObject.Find ("Belt_1_un") == null && GameObject.Find ("Belt_1") == null) {
						GameObject Belt = Instantiate (Resources.Load ("Prefabes/BeltPrefab")) as GameObject;
						Belt.name = "Belt_1";

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("Belt_1_un"));
						Destroy (GameObject.Find ("Belt_1"));
					}
				}

				// The bolero removes the jacket, both raincoats, the autumn sweater and the base
				// dress. It keeps the plain sweater and the holiday top.
				if (GUI.Button (new Rect (284, 0, 70, 70), holidaybolero1) && DisableGUI == false) {
					if (GameObject.Find ("HolidayBolero_1_un") == null && GameObject.Find ("HolidayBolero_1") == null) {
						GameObject HolidayBolero = Instantiate (Resources.Load ("Prefabes/HolidayBoleroPrefab")) as GameObject;
						HolidayBolero.name = "HolidayBolero_1";

						DragPrefabsByImya.weared = true;

						Destroy (GameObject.Find ("Jacket_1"));
						Destroy (GameObject.Find ("RaincoatBrown_1"));
						Destroy (GameObject.Find ("RaincoatRed_1"));
						Destroy (GameObject.Find ("SweaterAutumn_1"));
						Destroy (GameObject.Find ("BaseDress_1"));

					} else {
						Destroy (GameObject.Find ("HolidayBolero_1_un"));
						Destroy (GameObject.Find ("HolidayBolero_1"));
					}
				}
			GUI.EndScrollView ();
			
			// Lower-body row at y 320. Four buttons, the last ending at 283, fit in 300 pixels of
			// content.
			scrollViewVectorBottom = GUI.BeginScrollView(new Rect(Screen.width - 485, 320, 323, 75), scrollViewVectorBottom, new Rect(0, 0, 300, 70));

				// The pareo clears the other lower-body items and also the jacket, both raincoats
				// and the base dress. This mirrors the jacket, raincoat and base dress buttons,
				// which each remove the pareo.
				if (GUI.Button (new Rect (0, 0, 70, 70), par1) && DisableGUI == false) {
					if (GameObject.Find ("Pareo_1_un") == null && GameObject.Find ("Pareo_1") == null) {
						GameObject Pareo = Instantiate (Resources.Load ("Prefabes/PareoPrefab")) as GameObject;
						Pareo.name = "Pareo_1";
						
						Destroy (GameObject.Find ("Pants_1"));
						Destroy (GameObject.Find ("Jeans_1"));
						Destroy (GameObject.Find ("HolidaySkirt_1"));
						Destroy (GameObject.Find ("Jacket_1"));
						Destroy (GameObject.Find ("RaincoatRed_1"));
						Destroy (GameObject.Find ("RaincoatBrown_1"));
						Destroy (GameObject.Find ("BaseDress_1"));

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("Pareo_1_un"));
						Destroy (GameObject.Find ("Pareo_1"));
					}
				}

				// Pants remove the pareo, the jeans and the holiday skirt.
				if (GUI.Button (new Rect (71, 0, 70, 70), pants1) && DisableGUI == false) {
					if (GameObject.Find ("Pants_1_un") == null && GameObject.Find ("Pants_1") == null) {
						GameObject Pants = Instantiate (Resources.Load ("Prefabes/PantsPrefab")) as GameObject;
						Pants.name = "Pants_1";

						Destroy (GameObject.Find ("Pareo_1"));
						Destroy (GameObject.Find ("Jeans_1"));
						Destroy (GameObject.Find ("HolidaySkirt_1"));

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("Pants_1_un"));
						Destroy (GameObject.Find ("Pants_1"));
					}

                }

				// Jeans remove the pants and the pareo but leave the holiday skirt on, while the
				// skirt button does remove the jeans.
				if (GUI.Button (new Rect (142, 0, 70, 70), jeans1) && DisableGUI == false) {
					if (GameObject.Find ("Jeans_1_un") == null && GameObject.Find ("Jeans_1") == null) {
						GameObject Jeans = Instantiate (Resources.Load ("Prefabes/JeansPrefab")) as GameObject;
						Jeans.name = "Jeans_1";

						Destroy (GameObject.Find ("Pants_1"));
						Destroy (GameObject.Find ("Pareo_1"));

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("Jeans_1_un"));
                        Destroy (GameObject.Find ("Jeans_1"));
                    }

                }

				// The holiday skirt removes the other lower-body items and the base dress.
				if (GUI.Button (new Rect (213, 0, 70, 70), holidayskirt1) && DisableGUI == false) {
					if (GameObject.Find ("HolidaySkirt_1_un") == null && GameObject.Find ("HolidaySkirt_1") == null) {
						GameObject HolidaySkirt = Instantiate (Resources.Load ("Prefabes/HolidaySkirtPrefab")) as GameObject;
						HolidaySkirt.name = "HolidaySkirt_1";

						Destroy (GameObject.Find ("Pants_1"));
						Destroy (GameObject.Find ("Pareo_1"));
						Destroy (GameObject.Find ("Jeans_1"));
						Destroy (GameObject.Find ("BaseDress_1"));
						
						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("HolidaySkirt_1_un"));
						Destroy (GameObject.Find ("HolidaySkirt_1"));
					}
				}

			GUI.EndScrollView ();

			// Footwear row at y 405, with eight buttons in 570 pixels of content. Shoes and boots
			// exclude one another. Socks are a separate layer that re-creates any worn shoes or
			// boots on top of them.
			scrollViewVectorShoe = GUI.BeginScrollView(new Rect(Screen.width - 485, 405, 323, 75), scrollViewVectorShoe, new Rect(0, 0, 570, 70));
				if (GUI.Button (new Rect (0, 0, 70, 70), shoe1) && DisableGUI == false) {
					if (GameObject.Find ("Shoes_1_un") == null && GameObject.Find ("Shoes_1") == null) {
						GameObject Shoes = Instantiate (Resources.Load ("Prefabes/ShoesPrefab")) as GameObject;
                        Shoes.name = "Shoes_1";
                        Destroy (GameObject.Find ("Boots_1"));
						Destroy (GameObject.Find ("BaseBoots_1"));
						Destroy (GameObject.Find ("RainBootsBrown_1"));
						Destroy (GameObject.Find ("RainBootsRed_1"));
						Destroy (GameObject.Find ("HolidayShoes_1"));

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("Shoes_1_un"));
                        Destroy (GameObject.Find ("Shoes_1"));
                    }

                }
				// Holiday shoes are the only footwear that also removes both kinds of socks, and
				// each socks button removes the holiday shoes in turn.
				if (GUI.Button (new Rect (71, 0, 70, 70), holidayshoes1) && DisableGUI == false) {
					if (GameObject.Find ("HolidayShoes_1_un") == null && GameObject.Find ("HolidayShoes_1") == null) {
						GameObject HolidayShoes = Instantiate (Resources.Load ("Prefabes/HolidayShoesPrefab")) as GameObject;
						HolidayShoes.name = "HolidayShoes_1";
						Destroy (GameObject.Find ("Boots_1"));
						Destroy (GameObject.Find ("BaseBoots_1"));
						Destroy (GameObject.Find ("RainBootsBrown_1"));
						Destroy (GameObject.Find ("RainBootsRed_1"));
						Destroy (GameObject.Find ("Shoes_1"));
						Destroy (GameObject.Find ("Socks_1"));
						Destroy (GameObject.Find ("WinterSocks_1"));
						
						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("HolidayShoes_1_un"));
						Destroy (GameObject.Find ("HolidayShoes_1"));
					}
					
				}
				if (GUI.Button (new Rect (142, 0, 70, 70), boots1) && DisableGUI == false) {
					if (GameObject.Find ("Boots_1_un") == null && GameObject.Find ("Boots_1") == null) {
						GameObject Boots = Instantiate (Resources.Load ("Prefabes/BootsPrefab")) as GameObject;
						Boots.name = "Boots_1";
						Destroy (GameObject.Find ("Shoes_1"));
						Destroy (GameObject.Find ("BaseBoots_1"));
						Destroy (GameObject.Find ("RainBootsBrown_1"));
						Destroy (GameObject.Find ("RainBootsRed_1"));
						Destroy (GameObject.Find ("HolidayShoes_1"));

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("Boots_1_un"));
                        Destroy (GameObject.Find ("Boots_1"));
                    }

                }
				if (GUI.Button (new Rect (213, 0, 70, 70), baseboots1) && DisableGUI == false) {
					if (GameObject.Find ("BaseBoots_1_un") == null && GameObject.Find ("BaseBoots_1") == null) {
						GameObject BaseBoots = Instantiate (Resources.Load ("Prefabes/BaseBootsPrefab")) as GameObject;
						BaseBoots.name = "BaseBoots_1";
						Destroy (GameObject.Find ("Boots_1"));
						Destroy (GameObject.Find ("Shoes_1"));
						Destroy (GameObject.Find ("RainBootsBrown_1"));
						Destroy (GameObject.Find ("RainBootsRed_1"));
						Destroy (GameObject.Find ("HolidayShoes_1"));

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("BaseBoots_1_un"));
						Destroy (GameObject.Find ("BaseBoots_1"));
					}
				}

				// Socks remove the winter socks and the holiday shoes. They then destroy and
				// re-spawn each other worn shoe or boot, so that footwear is created after the
				// socks.
				if (GUI.Button (new Rect (284, 0, 70, 70), socks1) && DisableGUI == false) {
					if (GameObject.Find ("Socks_1_un") == null && GameObject.Find ("Socks_1") == null) {
						GameObject Socks = Instantiate (Resources.Load ("Prefabes/SocksPrefab")) as GameObject;
						Socks.name = "Socks_1";
						Destroy (GameObject.Find ("HolidayShoes_1"));
						Destroy (GameObject.Find ("WinterSocks_1"));

						DragPrefabsByImya.weared = true;
						
						if (GameObject.Find ("Shoes_1") != null) {
							Destroy (GameObject.Find ("Shoes_1"));
							GameObject Shoes = Instantiate (Resources.Load ("Prefabes/ShoesPrefab")) as GameObject;
							Shoes.name = "Shoes_1";
						}
						
						if (GameObject.Find ("Boots_1") != null) {
							Destroy (GameObject.Find ("Boots_1"));
							GameObject Boots = Instantiate (Resources.Load ("Prefabes/BootsPrefab")) as GameObject;
							Boots.name = "Boots_1";
						}
						
						if (GameObject.Find ("BaseBoots_1") != null) {
							Destroy (GameObject.Find ("BaseBoots_1"));
							GameObject BaseBoots = Instantiate (Resources.Load ("Prefabes/BaseBootsPrefab")) as GameObject;
							BaseBoots.name = "BaseBoots_1";
						}
						
						if (GameObject.Find ("RainBootsBrown_1") != null) {
							Destroy (GameObject.Find ("RainBootsBrown_1"));
							GameObject RainBoots = Instantiate (Resources.Load ("Prefabes/RainBootsBrownPrefab")) as GameObject;
							RainBoots.name = "RainBootsBrown_1";
						}
						
						if (GameObject.Find ("RainBootsRed_1") != null) {
							Destroy (GameObject.Find ("RainBootsRed_1"));
							GameObject RainBoots = Instantiate (Resources.Load ("Prefabes/RainBootsRedPrefab")) as GameObject;
							RainBoots.name = "RainBootsRed_1";
						}
					} else {
						Destroy (GameObject.Find ("Socks_1_un"));
						Destroy (GameObject.Find ("Socks_1"));
					}
				}

				// Winter socks mirror the socks button, with the roles of the two kinds of socks
				// swapped.
				if (GUI.Button (new Rect (355, 0, 70, 70), wintersocks1) && DisableGUI == false) {
					if (GameObject.Find ("WinterSocks_1_un") == null && GameObject.Find ("WinterSocks_1") == null) {
						GameObject WinterSocks = Instantiate (Resources.Load ("Prefabes/WinterSocksPrefab")) as GameObject;
						WinterSocks.name = "WinterSocks_1";
						Destroy (GameObject.Find ("HolidayShoes_1"));
						Destroy (GameObject.Find ("Socks_1"));

						DragPrefabsByImya.weared = true;
						
						if (GameObject.Find ("Shoes_1") != null) {
							Destroy (GameObject.Find ("Shoes_1"));
							GameObject Shoes = Instantiate (Resources.Load ("Prefabes/ShoesPrefab")) as GameObject;
							Shoes.name = "Shoes_1";
						}
						
						if (GameObject.Find ("Boots_1") != null) {
							Destroy (GameObject.Find ("Boots_1"));
							GameObject Boots = Instantiate (Resources.Load ("Prefabes/BootsPrefab")) as GameObject;
							Boots.name = "Boots_1";
						}
						
						if (GameObject.Find ("BaseBoots_1") != null) {
							Destroy (GameObject.Find ("BaseBoots_1"));
							GameObject BaseBoots = Instantiate (Resources.Load ("Prefabes/BaseBootsPrefab")) as GameObject;
							BaseBoots.name = "BaseBoots_1";
						}
						
						if (GameObject.Find ("RainBootsBrown_1") != null) {
							Destroy (GameObject.Find ("RainBootsBrown_1"));
							GameObject RainBoots = Instantiate (Resources.Load ("Prefabes/RainBootsBrownPrefab")) as GameObject;
							RainBoots.name = "RainBootsBrown_1";
						}
						
						if (GameObject.Find ("RainBootsRed_1") != null) {
							Destroy (GameObject.Find ("RainBootsRed_1"));
							GameObject RainBoots = Instantiate (Resources.Load ("Prefabes/RainBootsRedPrefab")) as GameObject;
							RainBoots.name = "RainBootsRed_1";
						}
					} else {
						Destroy (GameObject.Find ("WinterSocks_1_un"));
						Destroy (GameObject.Find ("WinterSocks_1"));
					}
				}

				// Red rain boots follow the footwear rule and leave socks on, as the shoes and the
				// other boots do.
				if (GUI.Button (new Rect (426, 0, 70, 70), redrainboots1) && DisableGUI == false) {
					if (GameObject.Find ("RainBootsRed_1_un") == null && GameObject.Find ("RainBootsRed_1") == null) {
						GameObject RainBoots = Instantiate (Resources.Load ("Prefabes/RainBootsRedPrefab")) as GameObject;
						RainBoots.name = "RainBootsRed_1";
						Destroy (GameObject.Find ("Boots_1"));
						Destroy (GameObject.Find ("BaseBoots_1"));
						Destroy (GameObject.Find ("RainBootsBrown_1"));
						Destroy (GameObject.Find ("Shoes_1"));
						Destroy (GameObject.Find ("HolidayShoes_1"));
						
						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("RainBootsRed_1_un"));
						Destroy (GameObject.Find ("RainBootsRed_1"));
					}
					
				}

				// Brown rain boots swap roles with the red ones: each pair removes the other along
				// with the remaining shoes and boots.
				if (GUI.Button (new Rect (497, 0, 70, 70), brownrainboots1) && DisableGUI == false) {
					if (GameObject.Find ("RainBootsBrown_1_un") == null && GameObject.Find ("RainBootsBrown_1") == null) {
						GameObject RainBoots = Instantiate (Resources.Load ("Prefabes/RainBootsBrownPrefab")) as GameObject;
						RainBoots.name = "RainBootsBrown_1";
						Destroy (GameObject.Find ("Boots_1"));
						Destroy (GameObject.Find ("BaseBoots_1"));
						Destroy (GameObject.Find ("Shoes_1"));
						Destroy (GameObject.Find ("RainBootsRed_1"));
						Destroy (GameObject.Find ("HolidayShoes_1"));

						DragPrefabsByImya.weared = true;
					} else {
						Destroy (GameObject.Find ("RainBootsBrown_1_un"));
						Destroy (GameObject.Find ("RainBootsBrown_1"));
					}
				}

			GUI.EndScrollView ();
			
			// Narrow panel on the right that holds the vertical column of extra items.
			GUI.Box (new Rect (Screen.width - 111, 60, 80, 481), string.Empty);

			// Vertical scroll view of 100 by 516 over content of 70 by 525. The five buttons are
			// stacked 71 pixels apart, and the last ends at 354.
			scrollViewVectorOther = GUI.BeginScrollView(new Rect(Screen.width - 106, 65, 100, 516), scrollViewVectorOther, new Rect(0, 0, 70, 525));

				// The umbrella conflicts with nothing and only toggles itself.
				if (GUI.Button (new Rect (0, 0, 70, 70), umbrella1) && DisableGUI == false) {
					if (GameObject.Find ("Umbrella_1_un") == null && GameObject.Find ("Umbrella_1") == null) {
						GameObject Umbrella = Instantiate (Resources.Load ("Prefabes/UmbrellaPrefab")) as GameObject;
						Umbrella.name = "Umbrella_1";

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("Umbrella_1_un"));
                        Destroy (GameObject.Find ("Umbrella_1"));
                    }

                }
				// Snowboard, beach bag, base bag and fan share one slot. Each of these four
				// buttons removes the other three, and each also removes any object named
				// BeachBag_1.
				if (GUI.Button (new Rect (0, 71, 70, 70), snowboard1) && DisableGUI == false) {
					if (GameObject.Find ("SnowBoard_1_un") == null && GameObject.Find ("SnowBoard_1") == null) {
						GameObject SnowBoard = Instantiate (Resources.Load ("Prefabes/SnowBoardPrefab")) as GameObject;
						SnowBoard.name = "SnowBoard_1";
						Destroy (GameObject.Find ("BeachBag_1"));
						Destroy (GameObject.Find ("BeachBagNew_1"));
						Destroy (GameObject.Find ("BaseBag_1"));
						Destroy (GameObject.Find ("HolidayFan_1"));

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("SnowBoard_1_un"));
                        Destroy (GameObject.Find ("SnowBoard_1"));
                    }

                }
				// This button spawns and toggles the BeachBagNew prefab under the name
				// BeachBagNew_1. It also removes an object named BeachBag_1 along with the other
				// items in the slot.
				if (GUI.Button (new Rect (0, 142, 70, 70), beachbag1) && DisableGUI == false) {
					if (GameObject.Find ("BeachBagNew_1_un") == null && GameObject.Find ("BeachBagNew_1") == null) {
						GameObject BeachBag = Instantiate (Resources.Load ("Prefabes/BeachBagNewPrefab")) as GameObject;
                        BeachBag.name = "BeachBagNew_1";
                        Destroy (GameObject.Find ("SnowBoard_1"));
                        Destroy (GameObject.Find ("BeachBag_1"));
                        Destroy (GameObject.Find ("BaseBag_1"));
						Destroy (GameObject.Find ("HolidayFan_1"));

						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("BeachBagNew_1_un"));
                        Destroy (GameObject.Find ("BeachBagNew_1"));
                    }

                }
				if (GUI.Button (new Rect (0, 213, 70, 70), basebag1) && DisableGUI == false) {
					if (GameObject.Find ("BaseBag_1_un") == null && GameObject.Find ("BaseBag_1") == null) {
						GameObject BaseBag = Instantiate (Resources.Load ("Prefabes/BaseBagPrefab")) as GameObject;
                        BaseBag.name = "BaseBag_1";
                        Destroy (GameObject.Find ("SnowBoard_1"));
                        Destroy (GameObject.Find ("BeachBag_1"));
                        Destroy (GameObject.Find ("BeachBagNew_1"));
						Destroy (GameObject.Find ("HolidayFan_1"));
						
						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("BaseBag_1_un"));
                        Destroy (GameObject.Find ("BaseBag_1"));
                    }

                }
				if (GUI.Button (new Rect (0, 284, 70, 70), holidayfan1) && DisableGUI == false) {
					if (GameObject.Find ("HolidayFan_1_un") == null && GameObject.Find ("HolidayFan_1") == null) {
						GameObject Fan = Instantiate (Resources.Load ("Prefabes/HolidayFanPrefab")) as GameObject;
                        Fan.name = "HolidayFan_1";
                        Destroy (GameObject.Find ("SnowBoard_1"));
                        Destroy (GameObject.Find ("BeachBag_1"));
                        Destroy (GameObject.Find ("BeachBagNew_1"));
						Destroy (GameObject.Find ("BaseBag_1"));
						
						DragPrefabsByImya.weared = true;
                    } else {
                        Destroy (GameObject.Find ("HolidayFan_1_un"));
                        Destroy (GameObject.Find ("HolidayFan_1"));
                    }
				}
			GUI.EndScrollView ();
		}

		// Credits overlay, drawn in the same pass in which the corner button sets About. The
		// background box is a fixed 1280-by-720 rectangle at the origin. GUI.color is set from
		// seaColor before anything is drawn, so the whole overlay fades with alpha.
		if(About == true) {
			GUI.skin = AboutSkin;
			GUI.color = seaColor;
			GUI.Box (new Rect (0, 0, 1280, 720), AuthFonSea);
			// Closing resets the three portraits to their Start layout and clears every enlarged
			// and question flag, so the overlay reopens in its team view. In is stopped by name
			// before Out starts, so the two don't change alpha together. About stays true until
			// Out finishes, so the overlay keeps drawing while it fades.
			if (GUI.Button (new Rect (Screen.width - 116, Screen.height - 116, 96, 96), string.Empty, Authors)) {
				IdeaHeight = 140f;
				IdeaWidth = 106f;
				IdeaHoriz = Screen.width / 2 - 216;
				IdeaVert = 256f;
				
				PainterHeight = 140f;
				PainterWidth = 122f;
				PainterHoriz = Screen.width / 2 - 82;
				PainterVert = 256f;
				
				ProgerHeight = 140f;
				ProgerWidth = 109f;
				ProgerHoriz = Screen.width / 2 + 69;
				ProgerVert = 256f;
				
				isIdeaBig = false;
				isPainterBig = false;
				isProgerBig = false;

				leaveQuestionCalnorel = false;
				leaveQuestionQuameto = false;
				leaveQuestionSelbera = false;

				audio.PlayOneShot(Tin, 0.05f);
				StopCoroutine ("In");
				StartCoroutine ("Out");
			}
			
			// Each portrait button starts its coroutine, which reads its own flag to decide
			// whether to grow or shrink. While one portrait is enlarged, the other two are moved
			// to y -256, above the visible area, so they can't be clicked.
			if (GUI.Button(new Rect(IdeaHoriz, IdeaVert, IdeaWidth, IdeaHeight), string.Empty, Idea)) {
				StartCoroutine("IdeaBig");
			}
			
			if (GUI.Button(new Rect(PainterHoriz, PainterVert, PainterWidth, PainterHeight), string.Empty, Painter)) {
				StartCoroutine("PainterBig");
			}
			
			if (GUI.Button(new Rect(ProgerHoriz, ProgerVert, ProgerWidth, ProgerHeight), string.Empty, Proger)) {
				StartCoroutine("ProgerBig");
			}
			
			// 228 is the width IdeaBig leaves after growing: 106 plus ten steps of 16 gives 266,
			// which the loop replaces with 228 on its last pass. These labels therefore appear
			// only when the animation has finished, and they vanish on the first shrink step.
			if (IdeaWidth == 228f) {
				GUI.Label(new Rect(Screen.width / 2 - 140, 120, 100, 600), "Автор идеи", AutorLable);
				
				GUI.Label(new Rect(Screen.width / 2 - 185, 500, 100, 600), "Иван Петров", AutorName);
			}
			
			// The Painter portrait grows from 122 in ten steps of 16 to 282, and PainterBig
			// replaces that with 262 on the last pass.
			if (PainterWidth == 262f) {
				GUI.Label(new Rect(Screen.width / 2 - 120, 120, 100, 600), "Художник", AutorLable);
				
				GUI.Label(new Rect(Screen.width / 2 - 190, 500, 100, 600), "Анна Соколова", AutorName);
			}
			
			// Proger reaches 221 after seven steps from 109 and is held at 235 from then on. These
			// labels therefore appear from the seventh grow step onward, not only at the end.
			if (ProgerWidth == 235f) {
				GUI.Label(new Rect(Screen.width / 2 - 120, 120, 100, 600), "Программист", AutorLable);
				
				GUI.Label(new Rect(Screen.width / 2 - 175, 500, 100, 600), "Олег Кузнецов", AutorName);
			}
			
			// Team view. It is shown only while no portrait is enlarged, and each portrait's flag
			// turns on at the start of its grow and off at the start of its shrink.
			if (isIdeaBig == false && isPainterBig == false && isProgerBig == false) {
				GUI.Label(new Rect(Screen.width / 2 - 200, 140, 100, 600), "Команда разработчиков", AutorLable);
				
				GUI.Label(new Rect(Screen.width / 2 - 120, 400, 100, 600), "Наши сайтьы", AutorName);
				
				// Each link button toggles its own question flag. Turning one on clears the other
				// two, and a second click on the same button turns it off.
				if (GUI.Button(new Rect(690, 450, 148, 90), string.Empty, CalnoRel) == true) {
					audio.PlayOneShot(Tin, 0.05f);
					if (leaveQuestionCalnorel == false) {
						leaveQuestionCalnorel = true;
						leaveQuestionQuameto = false;
						leaveQuestionSelbera = false;
					} else {
						leaveQuestionCalnorel = false;
					}
				}
				
				if (GUI.Button(new Rect(530, 450, 148, 90), string.Empty, Selbera) == true) {
					audio.PlayOneShot(Tin, 0.05f);
					if (leaveQuestionSelbera == false) {
						leaveQuestionSelbera = true;
						leaveQuestionQuameto = false;
						leaveQuestionCalnorel = false;
					} else {
						leaveQuestionSelbera = false;
					}
				}
				
				if (GUI.Button(new Rect(370, 450, 148, 90), string.Empty, QuametoBest) == true) {
					audio.PlayOneShot(Tin, 0.05f);
					if (leaveQuestionQuameto == false) {
						leaveQuestionQuameto = true;
						leaveQuestionCalnorel = false;
						leaveQuestionSelbera = false;
					} else {
						leaveQuestionQuameto = false;
					}
				}
				
				// Only one prompt is drawn at a time because each of these blocks also clears the
				// other two flags. All three prompts use the same label rectangle and the same Yes
				// and No button positions.
				if (leaveQuestionCalnorel == true) {
					leaveQuestionQuameto = false;
					leaveQuestionSelbera = false;
					
					GUI.Label(new Rect(330, 0, 650, 128), "Перейти на сайт studio-one.example?", QuestionCloud);
					
					// Yes plays Magic, closes the prompt and opens the address through
					// Application.OpenURL. No plays Tin and only closes the prompt.
					if(GUI.Button(new Rect(Screen.width / 2 + 160, 14, 70, 60), "ДА", YesNo) == true) {
						audio.PlayOneShot(Magic, 0.05f);
						leaveQuestionCalnorel = false;
						Application.OpenURL("http://www.studio-one.example");
					}
					
					if(GUI.Button(new Rect(Screen.width / 2 + 250, 14, 70, 60), "НЕТ", YesNo) == true) {
						audio.PlayOneShot(Tin, 0.05f);
						leaveQuestionCalnorel = false;
					}
				}
				
				// Same prompt logic as above, driven by the Selbera button's flag.
				if (leaveQuestionSelbera == true) {
					leaveQuestionQuameto = false;
					leaveQuestionCalnorel = false;
					
					GUI.Label(new Rect(330, 0, 650, 128), "Перейти на сайт studio-two.example?", QuestionCloud);
					
					if(GUI.Button(new Rect(Screen.width / 2 + 160, 14, 70, 60), "ДА", YesNo) == true) {
						audio.PlayOneShot(Magic, 0.05f);
						leaveQuestionSelbera = false;
						Application.OpenURL("http://studio-two.example/");
					}
					
					if(GUI.Button(new Rect(Screen.width / 2 + 250, 14, 70, 60), "НЕТ", YesNo) == true) {
						audio.PlayOneShot(Tin, 0.05f);
						leaveQuestionSelbera = false;
					}
				}
				
				// Same prompt logic again, driven by the QuametoBest button's flag.
				if (leaveQuestionQuameto == true) {
					leaveQuestionCalnorel = false;
					leaveQuestionSelbera = false;
					
					GUI.Label(new Rect(330, 0, 650, 128), "Перейти на сайт studio-three.example?", QuestionCloud);
					
					if(GUI.Button(new Rect(Screen.width / 2 + 160, 14, 70, 60), "ДА", YesNo) == true) {
						audio.PlayOneShot(Magic, 0.05f);
						leaveQuestionQuameto = false;
						Application.OpenURL("http://studio-three.example/");
					}
					
					if(GUI.Button(new Rect(Screen.width / 2 + 250, 14, 70, 60), "НЕТ", YesNo) == true) {
						audio.PlayOneShot(Tin, 0.05f);
						leaveQuestionQuameto = false;
					}
				}
			}		
		}
	}
	
	/// <summary>
	/// Toggles the Idea portrait between resting and enlarged size in ten passes, waiting about
	/// 0.01 seconds after each. On growing, each pass moves the button up 8 and right 4 and widens
	/// it by 16, ending at y 176 and width 228, while the other portraits are sent to y -256. On
	/// shrinking, the moves are reversed starting from height 300, and then the resting width and
	/// position are restored.
	/// </summary>
	IEnumerator IdeaBig () {
		if (isIdeaBig == false) {
			audio.PlayOneShot(Wow, 0.10f);
			IdeaHeight = 140f;
			
			while (IdeaHeight <= 284f) {
				isIdeaBig = true;
				IdeaVert -= 8f;
				IdeaHoriz += 4f;
				IdeaWidth += 16f;
				PainterVert = -256f;
				ProgerVert = -256f;
				// On the tenth pass the width reaches 266 and is replaced with 228, the value
				// OnGUI waits for before showing the labels.
				if (IdeaWidth == 266f) {
					IdeaWidth = 228f;
				}
				yield return new WaitForSeconds(0.01f);
				// Height grows after the wait, so the loop test sees 140, 156 … 284 and finishes
				// with height 300, the value the shrink branch starts from.
				IdeaHeight += 16f;
			}
		} else {
			// The shrink loop runs for heights 300, 284 … 156, which is ten passes, and leaves the
			// height at 140 as at rest.
			IdeaHeight = 300f;
			while (IdeaHeight >= 156f) {
				isIdeaBig = false;
				IdeaVert += 8f;
				IdeaHoriz -= 4f;
				IdeaWidth -= 16f;
				PainterVert = 256f;
				ProgerVert = 256f;
				yield return new WaitForSeconds(0.01f);
				IdeaHeight -= 16f;
			}
			// Ten steps of 16 take the width from 228 down to 68, so it is set back to the resting
			// 106 here.
			if (IdeaWidth != 106f) {
				IdeaWidth = 106f;
			}
			// Ten moves of 8 bring y from 176 back to 256. If it ends anywhere else, both
			// coordinates are put back to the Start values.
			if (IdeaVert != 256f) {
				IdeaHoriz = Screen.width / 2 - 216;
				IdeaVert = 256f;
			}
		}
	}

	/// <summary>
	/// Same scheme as IdeaBig, with Pencil as the sound and a leftward move of 10 per pass. Growing
	/// moves x 100 to the left and y from 256 to 176, and takes the width from 122 to 282, which is
	/// replaced with 262 on the last pass.
	/// </summary>
	IEnumerator PainterBig () {
		if (isPainterBig == false) {
			audio.PlayOneShot(Pencil, 0.05f);
			PainterHeight = 140f;
			while (PainterHeight <= 284f) {
				isPainterBig = true;
				PainterVert -= 8f;
				PainterHoriz -= 10f;
				PainterWidth += 16f;
				IdeaVert = -256f;
				ProgerVert = -256f;
				if (PainterWidth == 282f) {
					PainterWidth = 262f;
				}
				yield return new WaitForSeconds(0.01f);
				PainterHeight += 16f;
			}
		} else {
			PainterHeight = 300f;
			while (PainterHeight >= 156f) {
				isPainterBig = false;
				PainterVert += 8f;
				PainterHoriz += 10f;
				PainterWidth -= 16f;
				IdeaVert = 256f;
				ProgerVert = 256f;
				yield return new WaitForSeconds(0.01f);
				PainterHeight -= 16f;
			}
			// Shrinking 262 in ten steps of 16 ends at 102, so the resting 122 is restored here.
			if (PainterWidth != 122f) {
				PainterWidth = 122f;
			}
			if (PainterVert != 256f) {
				PainterHoriz = Screen.width / 2 - 82;
				PainterVert = 256f;
			}
		}
	}

	/// <summary>
	/// Same scheme, with Keyboard as the sound and a leftward move of 22 per pass, 220 in all. The
	/// width reaches 221 on the seventh pass and is held at 235 from then on, which is the value
	/// OnGUI checks for the labels.
	/// </summary>
	IEnumerator ProgerBig () {
		if (isProgerBig == false) {
			audio.PlayOneShot(Keyboard, 0.10f);
			ProgerHeight = 140f;
			while (ProgerHeight <= 284f) {
				isProgerBig = true;
				ProgerVert -= 8f;
				ProgerHoriz -= 22;
				ProgerWidth += 16f;
				IdeaVert = -256f;
				PainterVert = -256f;
				if (ProgerWidth >= 221f) {
					ProgerWidth = 235f;
				}
				yield return new WaitForSeconds(0.01f);
				ProgerHeight += 16f;
			}
		} else {
			ProgerHeight = 300f;
			while (ProgerHeight >= 156f) {
				isProgerBig = false;
				ProgerVert += 8f;
				ProgerHoriz += 22;
				ProgerWidth -= 16f;
				IdeaVert = 256f;
				PainterVert = 256f;
				yield return new WaitForSeconds(0.01f);
				ProgerHeight -= 16f;
			}
			// Shrinking 235 in ten steps of 16 ends at 75, so the resting 109 is restored here.
			if (ProgerWidth != 109f) {
				ProgerWidth = 109f;
			}
			if (ProgerVert != 256f) {
				ProgerHoriz = Screen.width / 2 + 69;
				ProgerVert = 256f;
			}
		}
	}

	/// <summary>
	/// Raises alpha by 0.1 about every 0.01 seconds. Repeated float addition of 0.1 may not land
	/// exactly on 1, so the loop can step once past it, and the value is then clamped to exactly
	/// 1.0.
	/// </summary>
	IEnumerator In () {
		while (alpha < 1f) {
			alpha += 0.1f;
			yield return new WaitForSeconds(0.01f);
		}
		if (alpha >= 1.0f) {
			alpha = 1.0f;
		}
	}
	
	/// <summary>
	/// Lowers alpha by 0.1 per step down to the resting 0.1, then returns control to the item
	/// screen. About becomes false and DragPrefabsByImya.GUIDrag becomes true, undoing what the
	/// corner button did when it opened the overlay.
	/// </summary>
	IEnumerator Out () {
		while (alpha > 0.1f) {
			alpha -= 0.1f;
			yield return new WaitForSeconds(0.01f);
		}

		if (beta <= 0.1f) {
			beta = 0.1f; 
		}
		
		// The clamp puts alpha back on exactly 0.1, the value In starts from the next time the
		// overlay opens.
		if (alpha <= 0.1f) {
			alpha = 0.1f;
			beta = 0.1f; 
			About = false;
			DragPrefabsByImya.GUIDrag = true;
		}
	}
	/// <summary>
	/// Copies alpha into the overlay tint every frame. OnGUI applies seaColor through GUI.color, so
	/// this line is the only way the fade coroutines become visible.
	/// </summary>
	void Update () {
		seaColor.a = alpha;
	}
}
