/*
 * Keeps seven child objects of this object lined up with a panning, zooming view, either along
 * local X (N_MagicNumber true) or along local Y (false). The inline comments label the children 2,
 * 8, 20, 28, 50, 82 and 126. Start places each child at a fixed reference offset from Center_obj,
 * scaled by a screen-shape factor that is 1 at 1920×1080, and sizes the child's line and second
 * object from one base scale. Update runs a refit whenever the screen size changes. Every frame it
 * then shifts the children and the centre against the camera's travel. When the Zoom component's
 * scale on NuclideMap changes, it respaces the children and rescales them from the
 * Line_ScaleY_Begin baselines that Start and the refit leave behind.
 */
using UnityEngine;

/// <summary>
/// The scene must give this object at least seven children, each with at least two children of its
/// own. Main_Camera, NuclideMap (carrying a Zoom component) and Center_obj must be assigned. The
/// GetChild and GetComponent chains below use these directly and have no fallback.
/// </summary>
public class MagicNumber : MonoBehaviour {
	/// <summary>
	/// Chooses the layout for both Start and Update. True spaces children along local X and follows
	/// camera X. False spaces them along local Y and follows camera Y. Update reads it every frame,
	/// but Start captures only the rate base of the mode active when it runs.
	/// </summary>
	public bool N_MagicNumber = true;
	/// <summary>
	/// Main_Camera's movement drives the pan. NuclideMap's Zoom scale drives spacing and size.
	/// Center_obj is the anchor every child offset is measured from, and it is panned together with
	/// the children.
	/// </summary>
	public GameObject Main_Camera, NuclideMap, Canvas_obj, Center_obj;
	/// <summary>
	/// Last camera position seen. Update subtracts it from the current camera position to get one
	/// frame's travel and then overwrites it, so it is a per-frame baseline rather than the startup
	/// value.
	/// </summary>
	float X_Location_Main_CameraBegin, Y_Location_Main_CameraBegin;
	float X_Location_Begin, Y_Location_Begin;
	/// <summary>
	/// X_Center is Center_obj's world X, taken at the end of Start's horizontal fit. Each
	/// horizontal frame it is decreased by the same pan amount the children get. Y_Center is not
	/// written in this class.
	/// </summary>
	public float X_Center, Y_Center;
	public float X_Center_Old, Y_Center_Old;
	/// <summary>
	/// World units the children move per unit of camera X travel. After Start it equals SalceRate_0
	/// × Screen.height / 1080. For example, 54 on a 720-pixel-tall screen gives 36.
	/// </summary>
	public float SalceRate = 54;  //Number;54
	/// <summary>
	/// Same as SalceRate but for camera Y travel in vertical mode, rescaled from SalceRate_y_0 by
	/// screen height.
	/// </summary>
	public float SalceRate_y = 54;  //Number;54
	/// <summary>
	/// Unscaled rates. Start copies the inspector value of the active mode here, so the per-frame
	/// recompute from screen height starts from this value each time instead of compounding on an
	/// already scaled rate.
	/// </summary>
	float SalceRate_0 = 54, SalceRate_y_0 = 54;// The first number
	/// <summary>
	/// Zoom scale at the last respacing, one per mode. Both start at 1, so neither zoom branch in
	/// Update does anything while the Zoom scale is still 1.
	/// </summary>
	float Scale_Old = 1, Scale_Old_y = 1;
	/// <summary>
	/// Local X and Y scale of child 0's line object, read in Start before any fitting. Every
	/// child's line and second object are sized from this single base, not from their own scene
	/// scales.
	/// </summary>
	float X_Salce_at_Begin, Y_Salce_at_Begin;
	float X_Salce_Begin_2, X_Salce_Begin_8, X_Salce_Begin_20, X_Salce_Begin_28, X_Salce_Begin_50, X_Salce_Begin_82, X_Salce_Begin_126;
	/// <summary>
	/// Unzoomed Y scale of each child's line object. Start sets it from the fitted scales. After
	/// each screen refit it is reset by dividing the current scale by the zoom, so the zoom
	/// branches multiply a clean base by the current zoom instead of compounding.
	/// </summary>
	float Line_ScaleY_Begin_2, Line_ScaleY_Begin_8, Line_ScaleY_Begin_20, Line_ScaleY_Begin_28, Line_ScaleY_Begin_50, Line_ScaleY_Begin_82, Line_ScaleY_Begin_126;
	float Y_Distance_2, Y_Distance_8, Y_Distance_20, Y_Distance_28, Y_Distance_50, Y_Distance_82, Y_Distance_114;
	/// <summary>
	/// Screen size of the last fit. Update compares the current size against it to detect a resize,
	/// and stores the new size only after the refit has used the old one.
	/// </summary>
	float Screen_old_w, Screen_old_h;
	// Use this for initialization
	void Start () {
		// Recorded first, so the first Update sees a size change only if the screen really changed
		// after Start.
		Screen_old_w = Screen.width; Screen_old_h = Screen.height;
		// Read before either layout branch rescales this object, so these are the scene's original
		// values, not fitted ones.
		X_Salce_at_Begin = gameObject.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.transform.localScale.x;
		Y_Salce_at_Begin = gameObject.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.transform.localScale.y;
		// Baseline for the first frame's camera travel, so the first Update pans only by movement
		// made after Start.
		X_Location_Main_CameraBegin = Main_Camera.transform.position.x; Y_Location_Main_CameraBegin = Main_Camera.transform.position.y;
		X_Location_Begin = transform.position.x; Y_Location_Begin = transform.position.y;
		// Center_obj's local position is the origin that both branches add every child offset to.
		GameObject go = Center_obj.gameObject;
		if (N_MagicNumber) {
			//  In the middle of the screen
			SalceRate_0 = SalceRate;
			// Rate scales linearly with screen height against 1080 pixels. At 1440 pixels tall, 54
			// becomes 72.
			SalceRate = Screen.height / 1080f * SalceRate_0;
			float d = 1;
			if (Screen.height >= Screen.width) {
				d = 0.5625f * Screen.height;
			}
			if (Screen.width > Screen.height) {
				d = 0.5625f * Screen.width;
			}
			float aspect_factor = Screen.height / d * Screen.height / d;
			// The factor used from here on is (height × 1920) / (1080 × width). It is 1 at
			// 1920×1080, 0.75 at 2560×1080 and about 1.42 at 1280×1024.
			aspect_factor = ((float)Screen.height * 1920f) / ((float)1080 * Screen.width);
			GameObject go0 = gameObject;
			// The row's own local Y is multiplied by the factor. For example, 100 becomes 75 on a
			// 2560×1080 screen.
			float go_Y_Location = go0.transform.localPosition.y * aspect_factor;            //  My List_Main
			go0.transform.localPosition = new Vector3(go0.transform.localPosition.x, go_Y_Location, go0.transform.localPosition.z);
			// Child 0. The seven blocks that follow repeat the same steps with a different child
			// index and offset.
			go0 = gameObject.transform.GetChild(0).gameObject;            //  2
			// Each child's local X is a reference offset × factor added to Center_obj's local X.
			// For children 0 to 6 the offsets are -405, -270, 0, 180, 675, 1395 and 2385. At
			// 2560×1080 this child lands 303.75 left of the centre. The child keeps its local Y
			// and Z.
			float go_X_Location = -405f * aspect_factor + go.transform.localPosition.x;
			float go_Y_Location_2 = go0.transform.localPosition.y;
			Vector3 localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			// The child's own child at index 0 is treated as its line object. Its X and Y both
			// take the base scale × factor, while Z is kept.
			GameObject go_Salce = gameObject.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			float go_Salce_X = X_Salce_at_Begin * aspect_factor;
			float go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			// The object at index 1 gets the line's Y scale on both X and Y. This keeps its X and
			// Y scale equal whatever the screen shape.
			GameObject go_Salce_2_yuan = gameObject.transform.GetChild(0).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//------------8----------
			go0 = gameObject.transform.GetChild(1).gameObject;            //  8
			// Offset -270. At factor 1 the child sits 270 left of the centre.
			go_X_Location = -270f * aspect_factor + go.transform.localPosition.x;
			go_Y_Location_2 = go0.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_X = X_Salce_at_Begin * aspect_factor;
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(1).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//------------20----------
			go0 = gameObject.transform.GetChild(2).gameObject;            //  20
			// Offset 0: this child is placed exactly on Center_obj's local X, with no factor term.
			go_X_Location = go.transform.localPosition.x;
			go_Y_Location_2 = go0.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(2).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_X = X_Salce_at_Begin * aspect_factor;
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(2).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//------------28----------         //  28
			go0 = gameObject.transform.GetChild(3).gameObject;
			// Offset 180, the first one to the right of the centre. At about 1.42 (1280×1024) it
			// becomes 256.
			go_X_Location = 180f * aspect_factor + go.transform.localPosition.x;
			go_Y_Location_2 = go0.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(3).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_X = X_Salce_at_Begin * aspect_factor;
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(3).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);

			//------------50----------
			go0 = gameObject.transform.GetChild(4).gameObject;            //  50
			// Offset 675 × factor. At 2560×1080 this is 506.25 right of the centre.
			go_X_Location = 675f * aspect_factor + go.transform.localPosition.x;
			go_Y_Location_2 = go0.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(4).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_X = X_Salce_at_Begin * aspect_factor;
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(4).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//------------82----------
			go0 = gameObject.transform.GetChild(5).gameObject;            //  82
			// Offset 1395 × factor. At 1280×1024 this is about 1984 right of the centre.
			go_X_Location = 1395f * aspect_factor + go.transform.localPosition.x;
			go_Y_Location_2 = go0.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(5).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_X = X_Salce_at_Begin * aspect_factor;
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(5).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//------------126----------
			go0 = gameObject.transform.GetChild(6).gameObject;            //  126
			// Largest offset, 2385 × factor. At factor 1 the last child sits 2385 right of the
			// centre.
			go_X_Location = 2385f * aspect_factor + go.transform.localPosition.x;
			go_Y_Location_2 = go0.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(6).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_X = X_Salce_at_Begin * aspect_factor;
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(6).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			// Records Center_obj's world X after the horizontal fit. X_Center_Old starts equal to
			// it.
			X_Center = go.transform.position.x; X_Center_Old = X_Center;
		}


		// The vertical layout mirrors the horizontal one with the axes swapped. The row's X is
		// divided by the factor, children are spaced along local Y, and line objects keep their
		// original X scale.
		if (N_MagicNumber == false) {
			//  上下 In the center of the screen

			SalceRate_y_0 = SalceRate_y;
			// Vertical pan rate, scaled by screen height against 1080. For example, 54 at 2160
			// pixels tall gives 108.
			SalceRate_y = Screen.height / 1080f * SalceRate_y_0;
			float d = 1;
			if (Screen.height >= Screen.width) {
				d = 0.5625f * Screen.height;
			}
			if (Screen.width > Screen.height) {
				d = 0.5625f * Screen.width;
			}
			float aspect_factor = Screen.height / d * Screen.height / d;
			// Same formula as the horizontal branch. A tall 1080×1920 screen gives 1920×1920 /
			// (1080×1080), about 3.16, which stretches the Y spacing.
			aspect_factor = ((float)Screen.height * 1920f) / ((float)1080 * Screen.width);

			GameObject go0 = this.gameObject;
			// Divides rather than multiplies. For example, a row X of 300 becomes 400 at
			// 2560×1080.
			float go_X_Location = go0.transform.localPosition.x / aspect_factor;            // My List_Main
			go0.transform.localPosition = new Vector3(go_X_Location, go0.transform.localPosition.y, go0.transform.localPosition.z);
			// Writes Center_obj's local position back with its own values, so the centre is left
			// where it is.
			go.transform.localPosition = new Vector3(go.transform.localPosition.x, go.transform.localPosition.y, go.transform.localPosition.z);
			go0 = gameObject.transform.GetChild(0).gameObject; //  2
			float go_X_Location_2 = go0.transform.localPosition.x;
			// Y offsets from the centre are -180, -45, 225, 405, 900, 1620 and 2340 for children 0
			// to 6. At 1080×1920 (factor about 3.16) this child lands about 569 below the centre.
			// The child's own X is kept.
			float go_Y_Location = -180f * aspect_factor + go.transform.localPosition.y;
			Vector3 localPosition = new Vector3(go_X_Location_2, go_Y_Location, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			GameObject go_Salce = gameObject.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			// Only the line's Y follows the factor; its X stays at the base. The second object
			// below still takes this Y value on both axes.
			float go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			float go_Salce_X = X_Salce_at_Begin;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			GameObject go_Salce_2_yuan = gameObject.transform.GetChild(0).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//-------8---------
			go0 = gameObject.transform.GetChild(1).gameObject;
			go_X_Location_2 = go0.transform.localPosition.x;   // Left/Right
			// Offset -45 × factor, just below the centre. At factor 0.75 this is -33.75.
			go_Y_Location = -45f * aspect_factor + go.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location_2, go_Y_Location, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce_X = X_Salce_at_Begin;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(1).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//-------20--------
			go0 = gameObject.transform.GetChild(2).gameObject;
			go_X_Location_2 = go0.transform.localPosition.x;  // Left/Right
			// Offset 225 × factor, the first child above the centre.
			go_Y_Location = 225f * aspect_factor + go.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location_2, go_Y_Location, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(2).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce_X = X_Salce_at_Begin;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(2).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//-------28 --------
			go0 = gameObject.transform.GetChild(3).gameObject;
			go_X_Location_2 = go0.transform.localPosition.x;  // Left/Right
			// Offset 405 × factor. At factor 1 the child sits 405 above the centre's Y.
			go_Y_Location = 405f * aspect_factor + go.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location_2, go_Y_Location, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(3).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce_X = X_Salce_at_Begin;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(3).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//-------50 --------
			go0 = gameObject.transform.GetChild(4).gameObject;
			go_X_Location_2 = go0.transform.localPosition.x;  // Left/Right
			// Offset 900 × factor. On a 1920×1080 screen the factor is 1, so the child sits 900
			// above the centre.
			go_Y_Location = 900f * aspect_factor + go.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location_2, go_Y_Location, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(4).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce_X = X_Salce_at_Begin;
			go_Salce.transform.localScale = new Vector3((go_Salce_X), go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(4).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//-------82 --------
			go0 = gameObject.transform.GetChild(5).gameObject;
			go_X_Location_2 = go0.transform.localPosition.x;  // Left/Right
			// Offset 1620 × factor. At about 3.16 this is roughly 5120.
			go_Y_Location = 1620f * aspect_factor + go.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location_2, go_Y_Location, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(5).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce_X = X_Salce_at_Begin;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(5).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			//-------126 --------
			go0 = gameObject.transform.GetChild(6).gameObject;
			go_X_Location_2 = go0.transform.localPosition.x;  // Left/Right
			// Largest vertical offset, 2340 × factor. It is placed the same way as the others.
			go_Y_Location = 2340f * aspect_factor + go.transform.localPosition.y;
			localPosition = new Vector3(go_X_Location_2, go_Y_Location, go0.transform.localPosition.z);
			go0.transform.localPosition = localPosition;
			go_Salce = gameObject.transform.GetChild(6).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
			go_Salce_Y = Y_Salce_at_Begin * aspect_factor;
			go_Salce_X = X_Salce_at_Begin;
			go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
			go_Salce_2_yuan = gameObject.transform.GetChild(6).gameObject.transform.GetChild(1).gameObject;
			go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
		}

		// Captured after the fit, so each baseline is that child's line Y scale as fitted: base Y
		// × factor, with no zoom term. Every line was sized from the same base, so the seven start
		// equal.
		Line_ScaleY_Begin_2 = gameObject.transform.GetChild(0).transform.GetChild(0).localScale.y;
		Line_ScaleY_Begin_8 = gameObject.transform.GetChild(1).transform.GetChild(0).localScale.y;
		Line_ScaleY_Begin_20 = gameObject.transform.GetChild(2).transform.GetChild(0).localScale.y;
		Line_ScaleY_Begin_28 = gameObject.transform.GetChild(3).transform.GetChild(0).localScale.y;
		Line_ScaleY_Begin_50 = gameObject.transform.GetChild(4).transform.GetChild(0).localScale.y;
		Line_ScaleY_Begin_82 = gameObject.transform.GetChild(5).transform.GetChild(0).localScale.y;
		Line_ScaleY_Begin_126 = gameObject.transform.GetChild(6).transform.GetChild(0).localScale.y;
	}

	// Update is called once per frame

	void Update() {
		// Runs only on a frame where the screen size differs from the last fit. The float fields
		// hold integer pixel counts exactly, so the comparison is not upset by rounding.
		if (Screen.width != Screen_old_w || Screen.height != Screen_old_h) {
			// Current zoom scale, folded into the refit. The per-frame zoom branch acts only when
			// the scale changes, so a resize at a steady zoom has to apply it here.
			float scale_rate = NuclideMap.GetComponent<Zoom>().scale;
			GameObject go = Center_obj.gameObject;
			if (N_MagicNumber) {
				float d = 1;
				if (Screen_old_h >= Screen_old_w) { d = 0.5625f * Screen_old_h; }
				if (Screen_old_w > Screen_old_h) { d = 0.5625f * Screen_old_w; }
				float old_aspect_factor = Screen_old_h / d * Screen_old_h / d;
				// Factor for the previous screen size. Values fitted earlier are converted by
				// dividing by it and multiplying by the new factor. Going from 1920×1080 (1) to
				// 2560×1080 (0.75) turns a row Y of 100 into 75.
				old_aspect_factor = (Screen_old_h * 1920f) / ((float)1080 * Screen_old_w);
				float d1 = 1; // There is a difference in height and width
				if (Screen.height >= Screen.width) { d1 = 0.5625f * Screen.height; }
				if (Screen.width > Screen.height) { d1 = 0.5625f * Screen.width; }
				float aspect_factor = Screen.height / d1 * Screen.height / d1;
				aspect_factor = ((float)Screen.height * 1920f) / ((float)1080 * Screen.width);
				GameObject go0 = gameObject;
				// Rescales the row's local Y from the old fit to the new one, undoing the old
				// factor rather than multiplying again.
				float go_Y_Location = go0.transform.localPosition.y / old_aspect_factor * aspect_factor;            //  My List_Main
				go0.transform.localPosition = new Vector3(go0.transform.localPosition.x, go_Y_Location, go0.transform.localPosition.z);
				// The centre's local X is converted the same way. The children below are placed
				// from this new value, so this line must come before them.
				go.transform.localPosition = new Vector3(go.transform.localPosition.x / old_aspect_factor * aspect_factor, go.transform.localPosition.y, go.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(0).gameObject;            //  2
				// Offsets now include the zoom as well. For example, -405 at factor 0.75 and zoom
				// 2 puts the child 607.5 left of the centre.
				float go_X_Location = -405f * aspect_factor * scale_rate + go.transform.localPosition.x;
				float go_Y_Location_2 = go0.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(1).gameObject;            //  8
				go_X_Location = -270f * aspect_factor * scale_rate + go.transform.localPosition.x;
				go_Y_Location_2 = go0.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(2).gameObject;            //  20
				// Child 2 again sits on the centre's X whatever the factor or zoom.
				go_X_Location = go.transform.localPosition.x;
				go_Y_Location_2 = go0.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(3).gameObject;            //  28
				go_X_Location = 180f * aspect_factor * scale_rate + go.transform.localPosition.x;
				go_Y_Location_2 = go0.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(4).gameObject;            //  50
				go_X_Location = 675f * aspect_factor * scale_rate + go.transform.localPosition.x;
				go_Y_Location_2 = go0.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(5).gameObject;            //  82
				go_X_Location = 1395f * aspect_factor * scale_rate + go.transform.localPosition.x;
				go_Y_Location_2 = go0.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(6).gameObject;            //  126
				// The last child is placed the same way: 2385 × factor × zoom from the centre.
				go_X_Location = 2385f * aspect_factor * scale_rate + go.transform.localPosition.x;
				go_Y_Location_2 = go0.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				// Scales are rebuilt from the original base, not from the current scale, so
				// repeated resizes do not compound. The zoom multiplies the line's Y and both axes
				// of the second object; the line's X follows the factor alone.
				GameObject go_Salce = gameObject.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				float go_Salce_X = X_Salce_at_Begin * aspect_factor;
				float go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				GameObject go_Salce_2_yuan = gameObject.transform.GetChild(0).gameObject.transform.GetChild(1).gameObject;
				// The second object takes the zoomed line Y on both axes. It uses the full zoom
				// here, unlike the halved rate in the per-frame zoom branch.
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_X = X_Salce_at_Begin * aspect_factor;
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(1).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(2).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_X = X_Salce_at_Begin * aspect_factor;
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(2).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(3).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_X = X_Salce_at_Begin * aspect_factor;
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(3).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(4).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_X = X_Salce_at_Begin * aspect_factor;
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(4).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(5).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_X = X_Salce_at_Begin * aspect_factor;
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(5).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(6).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_X = X_Salce_at_Begin * aspect_factor;
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(6).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			}
			// Vertical refit: same old-to-new conversion with the axes swapped.
			if (N_MagicNumber == false) {
				float d = 1;
				if (Screen_old_h >= Screen_old_w) { d = 0.5625f * Screen_old_h; }
				if (Screen_old_w > Screen_old_h) { d = 0.5625f * Screen_old_w; }
				float old_aspect_factor = Screen_old_h / d * Screen_old_h / d;
				// Previous-size factor for the vertical conversion, computed with the same formula
				// as the new one below.
				old_aspect_factor = (Screen_old_h * 1920f) / ((float)1080 * Screen_old_w);

				float d1 = 1; // There is a difference in height and width
				if (Screen.height >= Screen.width) { d1 = 0.5625f * Screen.height; }
				if (Screen.width > Screen.height) { d1 = 0.5625f * Screen.width; }
				float aspect_factor = Screen.height / d1 * Screen.height / d1;
				aspect_factor = ((float)Screen.height * 1920f) / ((float)1080 * Screen.width);


				GameObject go0 = gameObject;
				// Vertical mode rescales the row's X and the centre's Y, the axes swapped from
				// horizontal mode. Start divided the row's X by the factor, so it is rescaled the
				// inverse way.
				float row_X_Location = go0.transform.localPosition.x * old_aspect_factor / aspect_factor;            // My List_Main
				go0.transform.localPosition = new Vector3(row_X_Location, go0.transform.localPosition.y, go0.transform.localPosition.z);
				// The centre's local Y is converted old to new before the children are placed from
				// it.
				go.transform.localPosition = new Vector3(go.transform.localPosition.x, go.transform.localPosition.y / old_aspect_factor * aspect_factor, go.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(0).gameObject;            //  2
				float go_X_Location = go0.transform.localPosition.x;
				// The child's X is kept and its Y is rebuilt from the centre. For example, -180 at
				// factor 1 and zoom 1.5 puts it 270 below the centre.
				float go_Y_Location_2 = -180f * aspect_factor * scale_rate + go.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(1).gameObject;            //  8
				go_X_Location = go0.transform.localPosition.x;
				go_Y_Location_2 = -45f * aspect_factor * scale_rate + go.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(2).gameObject;            //  20
				go_X_Location = go0.transform.localPosition.x;
				go_Y_Location_2 = 225f * aspect_factor * scale_rate + go.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(3).gameObject;            //  28
				go_X_Location = go0.transform.localPosition.x;
				go_Y_Location_2 = 405f * aspect_factor * scale_rate + go.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(4).gameObject;            //  50
				go_X_Location = go0.transform.localPosition.x;
				// Offset 900. At factor 0.75 and zoom 2 the child lands 1350 above the centre.
				go_Y_Location_2 = 900f * aspect_factor * scale_rate + go.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(5).gameObject;            //  82
				go_X_Location = go0.transform.localPosition.x;
				go_Y_Location_2 = 1620f * aspect_factor * scale_rate + go.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				go0 = gameObject.transform.GetChild(6).gameObject;            //  126
				go_X_Location = go0.transform.localPosition.x;
				go_Y_Location_2 = 2340f * aspect_factor * scale_rate + go.transform.localPosition.y;
				go0.transform.localPosition = new Vector3(go_X_Location, go_Y_Location_2, go0.transform.localPosition.z);
				GameObject go_Salce = gameObject.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				// The line's X scale returns to the original base; only its Y takes the factor and
				// the zoom.
				float go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				float go_Salce_X = X_Salce_at_Begin;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				GameObject go_Salce_2_yuan = gameObject.transform.GetChild(0).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce_X = X_Salce_at_Begin;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(1).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(2).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce_X = X_Salce_at_Begin;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(2).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(3).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce_X = X_Salce_at_Begin;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(3).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(4).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce_X = X_Salce_at_Begin;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(4).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(5).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce_X = X_Salce_at_Begin;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(5).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
				go_Salce = gameObject.transform.GetChild(6).gameObject.transform.GetChild(0).gameObject;     //   X Y  Scale
				go_Salce_Y = Y_Salce_at_Begin * aspect_factor * scale_rate;
				go_Salce_X = X_Salce_at_Begin;
				go_Salce.transform.localScale = new Vector3(go_Salce_X, go_Salce_Y, go_Salce.transform.localScale.z);
				go_Salce_2_yuan = gameObject.transform.GetChild(6).gameObject.transform.GetChild(1).gameObject;
				go_Salce_2_yuan.transform.localScale = new Vector3(go_Salce_Y, go_Salce_Y, go_Salce_2_yuan.transform.localScale.z);
			}

			// Stores each line's Y scale with the zoom divided back out, so the next zoom step
			// multiplies an unzoomed base. For example, a line at Y scale 3 under zoom 2 stores
			// 1.5. A zoom scale of 0 would make these infinite or NaN.
			Line_ScaleY_Begin_2 = gameObject.transform.GetChild(0).transform.GetChild(0).localScale.y / scale_rate;
			Line_ScaleY_Begin_8 = gameObject.transform.GetChild(1).transform.GetChild(0).localScale.y / scale_rate;
			Line_ScaleY_Begin_20 = gameObject.transform.GetChild(2).transform.GetChild(0).localScale.y / scale_rate;
			Line_ScaleY_Begin_28 = gameObject.transform.GetChild(3).transform.GetChild(0).localScale.y / scale_rate;
			Line_ScaleY_Begin_50 = gameObject.transform.GetChild(4).transform.GetChild(0).localScale.y / scale_rate;
			Line_ScaleY_Begin_82 = gameObject.transform.GetChild(5).transform.GetChild(0).localScale.y / scale_rate;
			Line_ScaleY_Begin_126 = gameObject.transform.GetChild(6).transform.GetChild(0).localScale.y / scale_rate;
			// Updated last, because both branches above computed the old factor from the previous
			// size. Writing it earlier would make the old and new factors equal and leave
			// positions unconverted.
			Screen_old_w = Screen.width; Screen_old_h = Screen.height;
		}
		// Horizontal per-frame work: pan with the camera's X travel, then respace if the zoom
		// changed.
		if (N_MagicNumber) {
			// Recomputed every frame from the unscaled base, so a new screen height changes the
			// pan rate without compounding.
			SalceRate = Screen.height / 1080f * SalceRate_0;
			// Camera X travel since the previous frame. The stored X is advanced on the next line,
			// so each frame counts only its own movement.
			float move_X = Main_Camera.transform.position.x - X_Location_Main_CameraBegin;  //    1.Move X,Y direction
			X_Location_Main_CameraBegin = Main_Camera.transform.position.x;       // Location of Main_Camera after Move  
			float scale_rate = NuclideMap.GetComponent<Zoom>().scale;
			GameObject go0 = gameObject.transform.GetChild(0).gameObject;            //  2
			// Children move opposite to the camera by travel × SalceRate in world space. For
			// example, a camera step of 0.5 right at rate 54 moves each child 27 left. World Y and
			// Z are set from this object's world position, pulling each child onto the row's
			// height.
			float go_X_Location = (-move_X) * SalceRate + go0.transform.position.x;
			go0.transform.position = new Vector3(go_X_Location, transform.position.y, transform.position.z);
			go0 = gameObject.transform.GetChild(1).gameObject;            //  8
			go_X_Location = (-move_X) * SalceRate + go0.transform.position.x;
			go0.transform.position = new Vector3(go_X_Location, transform.position.y, transform.position.z);
			go0 = gameObject.transform.GetChild(2).gameObject;            //  20
			go_X_Location = (-move_X) * SalceRate + go0.transform.position.x;
			go0.transform.position = new Vector3(go_X_Location, transform.position.y, transform.position.z);
			go0 = gameObject.transform.GetChild(3).gameObject;            //  28
			go_X_Location = (-move_X) * SalceRate + go0.transform.position.x;
			go0.transform.position = new Vector3(go_X_Location, transform.position.y, transform.position.z);
			go0 = gameObject.transform.GetChild(4).gameObject;            //  50
			go_X_Location = (-move_X) * SalceRate + go0.transform.position.x;
			go0.transform.position = new Vector3(go_X_Location, transform.position.y, transform.position.z);
			go0 = gameObject.transform.GetChild(5).gameObject;            //  82
			go_X_Location = (-move_X) * SalceRate + go0.transform.position.x;
			go0.transform.position = new Vector3(go_X_Location, transform.position.y, transform.position.z);
			go0 = gameObject.transform.GetChild(6).gameObject;            //  126
			go_X_Location = (-move_X) * SalceRate + go0.transform.position.x;
			go0.transform.position = new Vector3(go_X_Location, transform.position.y, transform.position.z);
			// The centre is shifted by the same amount as the children, so the offsets measured
			// from it stay the same.
			go0 = Center_obj;             //  中心位置
			go_X_Location = (-move_X) * SalceRate + go0.transform.position.x;
			go0.transform.position = new Vector3(go_X_Location, transform.position.y, transform.position.z);
			// Keeps X_Center in step with the shift just applied to Center_obj.
			X_Center -= move_X * SalceRate;
			//  ---------------- 2.    节点间距
			if (scale_rate != Scale_Old) {
				float d = 1; // There is a difference in height and width
				if (Screen.height >= Screen.width) { d = 0.5625f * Screen.height; }
				if (Screen.width > Screen.height) { d = 0.5625f * Screen.width; }
				float aspect_factor = Screen.height / d * Screen.height / d;
				// Recomputed from the current screen so the spacing matches any resize handled
				// earlier in this frame.
				aspect_factor = ((float)Screen.height * 1920f) / ((float)1080 * Screen.width);
				Scale_Old = scale_rate;
				// The second object grows at half the zoom's rate: zoom 3 gives 2, zoom 1 gives 1
				// and zoom 0.5 gives 0.75.
				float scale_yuan_rate = 1f + (scale_rate - 1) / 2; // 缩放时//Z原始大小变化比例为竖直图像的放大倍数
				GameObject go = gameObject.transform.GetChild(0).gameObject;
				// Child X is rebuilt from Center_obj's current local X plus offset × factor ×
				// zoom, not from the child's own X, so the result does not depend on earlier
				// spacing. For example, at factor 1 and zoom 2 this child sits 810 left of the
				// centre.
				go.transform.localPosition = new Vector3((-405f * aspect_factor * scale_rate) + Center_obj.transform.localPosition.x, go.transform.localPosition.y, go.transform.localPosition.z);
				GameObject go_2 = gameObject.transform.GetChild(0).transform.GetChild(0).gameObject;
				// Line Y scale = zoom × its baseline, with X and Z kept. A baseline of 1.5 at zoom
				// 2 gives 3.
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_2, go_2.transform.localScale.z);
				GameObject go_2_2 = gameObject.transform.GetChild(0).transform.GetChild(1).gameObject;
				// The second object uses the line's baseline on both axes, times the halved rate.
				// At zoom 2 and baseline 1.5 it becomes 2.25.
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_2, scale_yuan_rate * Line_ScaleY_Begin_2, go_2_2.transform.localScale.z);
				go = gameObject.transform.GetChild(1).gameObject;
				go.transform.localPosition = new Vector3((-270f * aspect_factor * scale_rate) + (Center_obj.transform.localPosition.x), go.transform.localPosition.y, go.transform.localPosition.z);
				go_2 = gameObject.transform.GetChild(1).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_8, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(1).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_8, scale_yuan_rate * Line_ScaleY_Begin_8, go_2_2.transform.localScale.z);
				go = gameObject.transform.GetChild(2).gameObject;
				// Child 2 stays on the centre's X; only its sizes change with the zoom.
				go.transform.localPosition = new Vector3((Center_obj.transform.localPosition.x), go.transform.localPosition.y, go.transform.localPosition.z);
				go_2 = gameObject.transform.GetChild(2).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_20, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(2).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_20, scale_yuan_rate * Line_ScaleY_Begin_20, go_2_2.transform.localScale.z);
				go = gameObject.transform.GetChild(3).gameObject;
				// Offset 180 × factor × zoom. At factor 1 and zoom 0.5 the child sits 90 right of
				// the centre.
				go.transform.localPosition = new Vector3((180 * aspect_factor * scale_rate) + (Center_obj.transform.localPosition.x), go.transform.localPosition.y, go.transform.localPosition.z);
				go_2 = gameObject.transform.GetChild(3).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_28, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(3).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_28, scale_yuan_rate * Line_ScaleY_Begin_28, go_2_2.transform.localScale.z);
				go = gameObject.transform.GetChild(4).gameObject;
				// Offset 675 × factor × zoom; the same rule applies to the remaining children.
				go.transform.localPosition = new Vector3((675f * aspect_factor * scale_rate) + (Center_obj.transform.localPosition.x), go.transform.localPosition.y, go.transform.localPosition.z);
				go_2 = gameObject.transform.GetChild(4).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_50, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(4).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_50, scale_yuan_rate * Line_ScaleY_Begin_50, go_2_2.transform.localScale.z);
				go = gameObject.transform.GetChild(5).gameObject;
				go.transform.localPosition = new Vector3((1395f * aspect_factor * scale_rate) + (Center_obj.transform.localPosition.x), go.transform.localPosition.y, go.transform.localPosition.z);
				go_2 = gameObject.transform.GetChild(5).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_82, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(5).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_82, scale_yuan_rate * Line_ScaleY_Begin_82, go_2_2.transform.localScale.z);
				go = gameObject.transform.GetChild(6).gameObject;
				// Last child, 2385 × factor × zoom from the centre. At zoom 2 and factor 1 that is
				// 4770.
				go.transform.localPosition = new Vector3((2385f * aspect_factor * scale_rate) + (Center_obj.transform.localPosition.x), go.transform.localPosition.y, go.transform.localPosition.z);
				go_2 = gameObject.transform.GetChild(6).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_126, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(6).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_126, scale_yuan_rate * Line_ScaleY_Begin_126, go_2_2.transform.localScale.z);
			}
		}
		// Vertical per-frame work: pan with the camera's Y travel, then respace along Y if the
		// zoom differs from Scale_Old_y.
		if (N_MagicNumber == false) {
			// Recomputed each frame from the unscaled vertical base, like SalceRate.
			SalceRate_y = Screen.height / 1080f * SalceRate_y_0;
			// Holds the camera's Y travel since the last frame. The stored Y is
			// then advanced.
			float move_Y = Main_Camera.transform.position.y - Y_Location_Main_CameraBegin;  //1.Move X,Y direction
			Y_Location_Main_CameraBegin = Main_Camera.transform.position.y;       // Location of Main_Camera after Move  
			float scale_rate = NuclideMap.GetComponent<Zoom>().scale;
			GameObject go = gameObject.transform.GetChild(0).gameObject;            //  2
			// Shifts only world Y by -travel × SalceRate_y and keeps each child's own world X and
			// Z. This differs from the horizontal branch, which also sets Y and Z from the row.
			float go_Y_Location = (-move_Y) * SalceRate_y + go.transform.position.y;
			go.transform.position = new Vector3(go.transform.position.x, go_Y_Location, go.transform.position.z);
			go = gameObject.transform.GetChild(1).gameObject;            //  8
			go_Y_Location = (-move_Y) * SalceRate_y + go.transform.position.y;
			go.transform.position = new Vector3(go.transform.position.x, go_Y_Location, go.transform.position.z);
			go = gameObject.transform.GetChild(2).gameObject;            //  20
			go_Y_Location = (-move_Y) * SalceRate_y + go.transform.position.y;
			go.transform.position = new Vector3(go.transform.position.x, go_Y_Location, go.transform.position.z);
			go = gameObject.transform.GetChild(3).gameObject;            //  28
			go_Y_Location = (-move_Y) * SalceRate_y + go.transform.position.y;
			go.transform.position = new Vector3(go.transform.position.x, go_Y_Location, go.transform.position.z);
			go = gameObject.transform.GetChild(4).gameObject;            //  50
			go_Y_Location = (-move_Y) * SalceRate_y + go.transform.position.y;
			go.transform.position = new Vector3(go.transform.position.x, go_Y_Location, go.transform.position.z);
			go = gameObject.transform.GetChild(5).gameObject;            //  82
			go_Y_Location = (-move_Y) * SalceRate_y + go.transform.position.y;
			go.transform.position = new Vector3(go.transform.position.x, go_Y_Location, go.transform.position.z);
			go = gameObject.transform.GetChild(6).gameObject;            //  126
			go_Y_Location = (-move_Y) * SalceRate_y + go.transform.position.y;
			go.transform.position = new Vector3(go.transform.position.x, go_Y_Location, go.transform.position.z);
			go = Center_obj;             //  center
			// The centre moves by the same Y shift, keeping the children's offsets from it intact.
			go_Y_Location = (-move_Y) * SalceRate_y + go.transform.position.y;
			go.transform.position = new Vector3(go.transform.position.x, go_Y_Location, go.transform.position.z);
			//------2.节点间距----------
			if (scale_rate != Scale_Old_y) {
				// Same half-rate growth for the second object as in the horizontal branch.
				float scale_yuan_rate = 1f + (scale_rate - 1) / 2; // 缩放时//Z原始大小变化比例为竖直图像的放大倍数
				float d = 1; // There is a difference in height and width
				if (Screen.height >= Screen.width) { d = 0.5625f * Screen.height; }
				if (Screen.width > Screen.height) { d = 0.5625f * Screen.width; }
				float aspect_factor = Screen.height / d * Screen.height / d;
				// Factor from the current screen, as in the other branches.
				aspect_factor = ((float)Screen.height * 1920f) / ((float)1080 * Screen.width);
				GameObject go10 = gameObject.transform.GetChild(0).gameObject;            //  2
				// Child Y is rebuilt from Center_obj's local Y plus offset × factor × zoom,
				// keeping the child's X and Z.
				float go_Y_Location_2 = -180f * aspect_factor * scale_rate + Center_obj.transform.localPosition.y;;
				go10.transform.localPosition = new Vector3(go10.transform.localPosition.x, go_Y_Location_2, go10.transform.localPosition.z);
				go10 = gameObject.transform.GetChild(1).gameObject;            //  8
				// Offset -45 × factor × zoom, just below the centre.
				go_Y_Location_2 = -45f * aspect_factor * scale_rate + Center_obj.transform.localPosition.y;
				go10.transform.localPosition = new Vector3(go10.transform.localPosition.x, go_Y_Location_2, go10.transform.localPosition.z);
				go10 = gameObject.transform.GetChild(2).gameObject;            //  20
				go_Y_Location_2 = 225f * aspect_factor * scale_rate + Center_obj.transform.localPosition.y;
				go10.transform.localPosition = new Vector3(go10.transform.localPosition.x, go_Y_Location_2, go10.transform.localPosition.z);
				go10 = gameObject.transform.GetChild(3).gameObject;            //  28
				go_Y_Location_2 = 405f * aspect_factor * scale_rate + Center_obj.transform.localPosition.y;
				go10.transform.localPosition = new Vector3(go10.transform.localPosition.x, go_Y_Location_2, go10.transform.localPosition.z);
				go10 = gameObject.transform.GetChild(4).gameObject;            //  50
				// Offset 900 × factor × zoom. At factor 1 and zoom 0.8 this is 720 above the
				// centre.
				go_Y_Location_2 = 900f * aspect_factor * scale_rate + Center_obj.transform.localPosition.y;
				go10.transform.localPosition = new Vector3(go10.transform.localPosition.x, go_Y_Location_2, go10.transform.localPosition.z);
				go10 = gameObject.transform.GetChild(5).gameObject;            //  82
				go_Y_Location_2 = 1620f * aspect_factor * scale_rate + Center_obj.transform.localPosition.y;
				go10.transform.localPosition = new Vector3(go10.transform.localPosition.x, go_Y_Location_2, go10.transform.localPosition.z);
				go10 = gameObject.transform.GetChild(6).gameObject;            //  126
				// The largest offset, 2340 × factor × zoom. At factor 1 and zoom 1.2, child 6
				// lands 2808 above the centre.
				go_Y_Location_2 = 2340f * aspect_factor * scale_rate + Center_obj.transform.localPosition.y;
				go10.transform.localPosition = new Vector3(go10.transform.localPosition.x, go_Y_Location_2, go10.transform.localPosition.z);
				//---------
				GameObject go_2 = gameObject.transform.GetChild(0).transform.GetChild(0).gameObject;
				// Every child in this block takes its sizes from Line_ScaleY_Begin_2, the first
				// child's baseline. Start and the resize refit size all lines from one base, so
				// the baselines start equal.
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_2, go_2.transform.localScale.z);
				GameObject go_2_2 = gameObject.transform.GetChild(0).transform.GetChild(1).gameObject;
				// The second object gets the baseline times the halved rate on both axes. At zoom
				// 3 and baseline 1 it becomes 2.
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_2, scale_yuan_rate * Line_ScaleY_Begin_2, go_2_2.transform.localScale.z);
				go_2 = gameObject.transform.GetChild(1).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_2, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(1).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_2, scale_yuan_rate * Line_ScaleY_Begin_2, go_2_2.transform.localScale.z);
				go_2 = gameObject.transform.GetChild(2).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_2, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(2).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_2, scale_yuan_rate * Line_ScaleY_Begin_2, go_2_2.transform.localScale.z);
				go_2 = gameObject.transform.GetChild(3).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_2, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(3).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_2, scale_yuan_rate * Line_ScaleY_Begin_2, go_2_2.transform.localScale.z);
				go_2 = gameObject.transform.GetChild(4).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_2, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(4).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_2, scale_yuan_rate * Line_ScaleY_Begin_2, go_2_2.transform.localScale.z);
				go_2 = gameObject.transform.GetChild(5).transform.GetChild(0).gameObject;
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_2, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(5).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_2, scale_yuan_rate * Line_ScaleY_Begin_2, go_2_2.transform.localScale.z);
				go_2 = gameObject.transform.GetChild(6).transform.GetChild(0).gameObject;
				// Sizing of the last child, done the same way as the six above.
				go_2.transform.localScale = new Vector3(go_2.transform.localScale.x, scale_rate * Line_ScaleY_Begin_2, go_2.transform.localScale.z);
				go_2_2 = gameObject.transform.GetChild(6).transform.GetChild(1).gameObject;
				go_2_2.transform.localScale = new Vector3(scale_yuan_rate * Line_ScaleY_Begin_2, scale_yuan_rate * Line_ScaleY_Begin_2, go_2_2.transform.localScale.z);
			}
		}
	}
}
