/// <summary>
/// Scales and places the on-screen buttons from a 1024x768 reference layout. X positions and widths
/// scale by Screen.width/1024, and y positions and heights scale by Screen.height/768.
/// </summary>
[System.Serializable]
public class mobileControls : UnityEngine.MonoBehaviour{
	
	/// <summary>
	/// Each of these references is overwritten in Start by a scene lookup by name, so values
	/// assigned in the inspector are replaced.
	/// </summary>
	public UnityEngine.GameObject bracke;
	public UnityEngine.GameObject throttle;
	public UnityEngine.GameObject left;
	public UnityEngine.GameObject right;
	public UnityEngine.GameObject undo;
	public UnityEngine.GameObject ollie;
	public UnityEngine.GameObject exit;
	/// <summary>
	/// Reference dimensions in pixels on the 1024x768 layout; the throttle and brake share this
	/// width, while each has its own height field.
	/// </summary>
	private int standardWidthSizeBrackeAndThrottle = 110;
	private int standardHeightSizeThrottle = 120;
	private int standardHeightSizeBracke = 120;
	/// <summary>
	/// Undo and exit are square: this size is scaled by the height ratio alone and applied to both
	/// width and height, so on a 2048x768 screen they stay 95x95.
	/// </summary>
	private int standardUndoSize = 95;
	
	/// <summary>
	/// Float positions make the scaling multiply in float and truncate only once, on the cast to
	/// int, keeping the fraction until the end.
	/// </summary>
	private float standardUndoYPos = 670.9f;
	
	private float standardUndoXPos = 908.6f;
	/// <summary>
	/// Scaled results, computed once in Start from the screen size at that moment; nothing shown
	/// recomputes them later.
	/// </summary>
	private int ratioUndoSize;
	private int ratioUndoYPos;
	private int ratioUndoXPos;
	/// <summary>
	/// These two values position the ollie button, as the ollie x and y steps in Start show.
	/// </summary>
	private int standardUpArrowYPos = 150;
	private int standardUpArrowXPos = 90;
	private float standardxPosBracke = 878.6f;
	private float standardxPosThrottle = 878.6f;
	/// <summary>
	/// Both buttons share x 878.6, so they form one column, their reference y ranges 20 to 140 for
	/// the throttle and 150 to 270 for the brake not overlapping.
	/// </summary>
	private int standardyPosBracke = 150;
	private int standardyPosThrottle = 20;
	/// <summary>
	/// One size shared by left, right and ollie, scaled by the width ratio and used for both width
	/// and height, so they stay square.
	/// </summary>
	private int standardSizeArrows = 120;
	private int standardxPosLeftArrows = 15;
	private int standardxPosRightArrows = 170;
	private int standardyPosArrows = 22;
	/// <summary>
	/// Scaled throttle and brake width; ratioYsize and ratioYsizeBrake hold their heights
	/// separately.
	/// </summary>
	private int ratioXsize;
	private int ratioYsize;
	private int ratioYsizeBrake;
	private int ratioYposBrake;
	private int rationXposThrottle;
	private int rationXposBracke;
	private int ratioSizeArrows;
	private int rationYPosArrows;
	private int rationXPosLeftArrow;
	private int rationXPosRightArrow;
	private int ratioYPositionUpArrow;
	private int ratioXPositionUpArrow;
	private int ratioYPosThrottle;
	
	/// <summary>
	/// Runs once before the first frame: it checks the motorcycle's mobile flag, finds each button
	/// by name, scales every reference value to the current screen, then writes each result into
	/// that button's GUITexture pixel inset.
	/// </summary>
	public virtual void  Start (){
		// Needs an active object named Motorcycle carrying Motorcycle_ControllerJS; if Find
		// returns null, the GetComponent call throws before any button is found.
		if(!((Motorcycle_ControllerJS)UnityEngine.GameObject.Find("Motorcycle").GetComponent(typeof(Motorcycle_ControllerJS))).forMobile){
			
			// Object.Destroy is delayed until after the current Update loop, so the lookups and
			// resizing below still run on this call.
			foreach(UnityEngine.Transform child in this.transform){
				UnityEngine.Object.Destroy(child.gameObject);
			}
			UnityEngine.Object.Destroy(this.gameObject);
			
		}
		//---------------
		this.bracke = UnityEngine.GameObject.Find("brake");//должны совпадать имена в сцене и в скрипте
		// GameObject.Find only returns active objects, so a button that is inactive in the scene
		// leaves its field null and the matching GetComponent below throws.
		this.throttle = UnityEngine.GameObject.Find("throttle");
		this.left = UnityEngine.GameObject.Find("left");
		this.right = UnityEngine.GameObject.Find("right");
		this.undo = UnityEngine.GameObject.Find("undo");
		this.ollie = UnityEngine.GameObject.Find("ollie");
		
		this.exit = UnityEngine.GameObject.Find("esc");
		
		
		// Integer math truncates: at 800 pixels wide, 800*120/1024 = 96000/1024 = 93.75, so the
		// arrows become 93 pixels; at 2048 wide they become 240.
		this.ratioSizeArrows = ((UnityEngine.Screen.width * this.standardSizeArrows)/1024);
		// Multiplying before dividing keeps precision; dividing first, 22/768 would be 0 in
		// integer math and every result would collapse to zero.
		this.rationYPosArrows = ((UnityEngine.Screen.height * this.standardyPosArrows)/768);
		this.ratioYposBrake = ((UnityEngine.Screen.height * this.standardyPosBracke)/768);
		this.ratioYPositionUpArrow = ((UnityEngine.Screen.height * this.standardUpArrowYPos)/768);
		this.ratioXPositionUpArrow = ((UnityEngine.Screen.width * this.standardUpArrowXPos)/1024);
		this.ratioYPosThrottle = ((UnityEngine.Screen.height * this.standardyPosThrottle)/768);
		
		// Scaled by height, not width; with 1536 pixels of height, 1536*95/768 = 190.
		this.ratioUndoSize = ((UnityEngine.Screen.height * this.standardUndoSize)/768);
		this.ratioXsize = ((UnityEngine.Screen.width * this.standardWidthSizeBrackeAndThrottle)/1024);
		this.ratioYsize = ((UnityEngine.Screen.height * this.standardHeightSizeThrottle)/768);
		this.ratioYsizeBrake = ((UnityEngine.Screen.height * this.standardHeightSizeBracke)/768);
		// The float reference x makes this a float product: on a 1280-wide screen 1280*878.6/1024
		// = 1098.25, cast down to 1098.
		this.rationXposThrottle = (int)((UnityEngine.Screen.width * this.standardxPosThrottle)/1024);
		this.rationXposBracke = (int)((UnityEngine.Screen.width * this.standardxPosBracke)/1024);
		this.rationXPosLeftArrow = ((UnityEngine.Screen.width * this.standardxPosLeftArrows)/1024);
		this.rationXPosRightArrow = ((UnityEngine.Screen.width * this.standardxPosRightArrows)/1024);
		int throttleWidth = this.ratioXsize;
		// pixelInset returns a Rect struct copy, so each step reads it, changes one field and
		// assigns it back; editing the copy alone would leave the GUITexture unchanged.
		UnityEngine.Rect throttleWidthInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.throttle.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		throttleWidthInset.width = throttleWidth;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.throttle.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = throttleWidthInset;
		// Width and height are written in separate read-modify-write passes, each re-reading the
		// inset so the earlier change is kept.
		int throttleHeight = this.ratioYsize;
		UnityEngine.Rect throttleHeightInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.throttle.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		throttleHeightInset.height = throttleHeight;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.throttle.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = throttleHeightInset;
		
		int throttleY = this.ratioYPosThrottle;
		UnityEngine.Rect throttleYInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.throttle.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		throttleYInset.y = throttleY;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.throttle.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = throttleYInset;
		
		// The brake reuses the throttle's scaled width but takes its own height from
		// ratioYsizeBrake.
		int brakeWidth = this.ratioXsize;
		UnityEngine.Rect brakeWidthInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.bracke.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		brakeWidthInset.width = brakeWidth;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.bracke.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = brakeWidthInset;
		int brakeHeight = this.ratioYsizeBrake;
		UnityEngine.Rect brakeHeightInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.bracke.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		brakeHeightInset.height = brakeHeight;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.bracke.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = brakeHeightInset;
		
		// Throttle and brake get the same x because both reference x values are 878.6.
		int throttleX = this.rationXposThrottle;
		UnityEngine.Rect throttleXInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.throttle.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		throttleXInset.x = throttleX;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.throttle.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = throttleXInset;
		
		int brakeX = this.rationXposBracke;
		UnityEngine.Rect brakeXInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.bracke.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		brakeXInset.x = brakeX;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.bracke.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = brakeXInset;
		
		
		int brakeY = this.ratioYposBrake;
		UnityEngine.Rect brakeYInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.bracke.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		brakeYInset.y = brakeY;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.bracke.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = brakeYInset;
		
		
		// Ollie uses the arrow size for both sides, so it matches the left and right buttons.
		int ollieWidth = this.ratioSizeArrows;
		UnityEngine.Rect ollieWidthInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.ollie.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		ollieWidthInset.width = ollieWidth;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.ollie.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = ollieWidthInset;
		
		int ollieHeight = this.ratioSizeArrows;
		UnityEngine.Rect ollieHeightInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.ollie.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		ollieHeightInset.height = ollieHeight;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.ollie.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = ollieHeightInset;
		
		
		// Ollie's x and y come from the UpArrow reference values, 90 and 150.
		int ollieX = this.ratioXPositionUpArrow;
		UnityEngine.Rect ollieXInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.ollie.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		ollieXInset.x = ollieX;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.ollie.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = ollieXInset;
		
		
		int ollieY = this.ratioYPositionUpArrow;
		UnityEngine.Rect ollieYInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.ollie.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		ollieYInset.y = ollieY;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.ollie.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = ollieYInset;
		
		// Left and right share size and y; only their x differs, 15 versus 170 on the reference
		// layout.
		int leftWidth = this.ratioSizeArrows;
		UnityEngine.Rect leftWidthInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.left.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		leftWidthInset.width = leftWidth;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.left.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = leftWidthInset;
		
		int leftHeight = this.ratioSizeArrows;
		UnityEngine.Rect leftHeightInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.left.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		leftHeightInset.height = leftHeight;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.left.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = leftHeightInset;
		
		
		int rightWidth = this.ratioSizeArrows;
		UnityEngine.Rect rightWidthInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.right.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		rightWidthInset.width = rightWidth;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.right.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = rightWidthInset;
		
		int rightHeight = this.ratioSizeArrows;
		UnityEngine.Rect rightHeightInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.right.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		rightHeightInset.height = rightHeight;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.right.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = rightHeightInset;
		
		
		int leftX = this.rationXPosLeftArrow;
		UnityEngine.Rect leftXInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.left.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		leftXInset.x = leftX;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.left.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = leftXInset;
		
		int rightX = this.rationXPosRightArrow;
		UnityEngine.Rect rightXInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.right.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		rightXInset.x = rightX;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.right.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = rightXInset;
		
		int rightY = this.rationYPosArrows;
		UnityEngine.Rect rightYInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.right.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		rightYInset.y = rightY;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.right.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = rightYInset;
		
		// With 768 pixels of height, 768*22/768 = 22, so the arrows keep the reference y
		// unchanged.
		int leftY = this.rationYPosArrows;
		UnityEngine.Rect leftYInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.left.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		leftYInset.y = leftY;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.left.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = leftYInset;
		
		
		int undoHeight = this.ratioUndoSize;
		UnityEngine.Rect undoHeightInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		undoHeightInset.height = undoHeight;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = undoHeightInset;
		
		int undoWidth = this.ratioUndoSize;
		UnityEngine.Rect undoWidthInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		undoWidthInset.width = undoWidth;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = undoWidthInset;
				
		// The exit button below reads ratioUndoYPos, so these two lines must run before it. With
		// height 1536, 1536*670.9/768 = 1341.8, cast to 1341.
		this.ratioUndoYPos = (int)((UnityEngine.Screen.height * this.standardUndoYPos)/768);
		this.ratioUndoXPos = (int)((UnityEngine.Screen.width * this.standardUndoXPos)/1024);
		
		int undoX = this.ratioUndoXPos;
		UnityEngine.Rect undoXInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		undoXInset.x = undoX;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = undoXInset;
		
		int undoY = this.ratioUndoYPos;
		UnityEngine.Rect undoYInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		undoYInset.y = undoY;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = undoYInset;
		
		// Exit shares undo's y and square size, but its x is never written, so it keeps the inset
		// x set in the scene.
		int exitY = this.ratioUndoYPos;
		UnityEngine.Rect exitYInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.exit.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		exitYInset.y = exitY;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.exit.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = exitYInset;
		
		int exitHeight = this.ratioUndoSize;
		UnityEngine.Rect exitHeightInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.exit.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		exitHeightInset.height = exitHeight;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.exit.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = exitHeightInset;
		
		int exitWidth = this.ratioUndoSize;
		UnityEngine.Rect exitWidthInset = ((UnityEngine.GUITexture)(UnityEngine.GUITexture)this.exit.GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
		exitWidthInset.width = exitWidth;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)this.exit.GetComponent(typeof(UnityEngine.GUITexture)))).pixelInset = exitWidthInset;
		
	}
	
	/// <summary>
	/// Polls every frame; each active touch is tested against the undo and exit buttons.
	/// </summary>
	public virtual void  Update (){
		
		// Input.touches is empty when no finger is down, so the loop body does not run on such
		// frames.
		foreach(UnityEngine.Touch touch in UnityEngine.Input.touches){
			// Only the frame a touch begins matches, so a finger resting on a button acts once.
			if(touch.phase == UnityEngine.TouchPhase.Began){
				// HitTest compares the touch's screen position against the button's on-screen
				// rectangle, the one set up by the insets in Start.
				if(((UnityEngine.GUITexture)this.undo.GetComponent(typeof(UnityEngine.GUITexture))).HitTest(touch.position))
				{
					
					// Reloads the currently loaded scene by its index, restarting it.
					UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel);
					
				}
				// Checked with its own if, so a touch is tested against exit whether or not it hit
				// undo.
				if(((UnityEngine.GUITexture)this.exit.GetComponent(typeof(UnityEngine.GUITexture))).HitTest(touch.position))
				{
					
					// Loads the scene at build index 0.
					UnityEngine.Application.LoadLevel(0);
					
				}
			}
			
		}
	}
	
	/// <summary>
	/// Has no body and nothing shown calls it.
	/// </summary>
	public virtual void  Main (){
	}
}
