// The stand-in engine's state is static, so the tests run one at a time, each on a scene of its own.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class MobileControlsTests{
	
	[Xunit.Fact]
	public void  StartScalesEachButtonFromTheReferenceLayout (){
		Program.Play(800, 600, true);
		// Rows follow the order of Program.buttons, each giving x, y, width and height of the
		// inset Start leaves on an 800 by 600 screen.
		float[][] expected = {
			new float[] { 686, 117, 85, 93 },
			new float[] { 686, 15, 85, 93 },
			new float[] { 11, 17, 93, 93 },
			new float[] { 132, 17, 93, 93 },
			new float[] { 709, 524, 74, 74 },
			new float[] { 70, 117, 93, 93 },
			new float[] { 10, 524, 74, 74 },
		};
		for(int i = 0; i < Program.buttons.Length; i++){
			UnityEngine.Rect inset = Program.Inset(Program.buttons[i]);
			Xunit.Assert.Equal(expected[i], new float[] { inset.x, inset.y, inset.width, inset.height });
		}
	}
	
	[Xunit.Fact]
	public void  DesktopBuildRemovesTheControlsAtTheEndOfTheFrame (){
		Program.Play(800, 600, false);
		// Destroy only queues objects, so this EndFrame removes them; Play's own EndFrame already
		// cleared the level-1 load, so this one does not wipe the scene, and Motorcycle stays.
		UnityEngine.Object.EndFrame();
		Xunit.Assert.Null(UnityEngine.GameObject.Find("controls"));
		foreach(string name in Program.buttons){
			Xunit.Assert.Null(UnityEngine.GameObject.Find(name));
		}
		Xunit.Assert.NotNull(UnityEngine.GameObject.Find("Motorcycle"));
	}
	
	[Xunit.Fact]
	public void  TouchOnUndoReloadsTheLevelAndOnEscLoadsTheFirst (){
		mobileControls script = Program.Play(800, 600, true);
		// 720,540 lies inside undo's inset (709 to 783 by 524 to 598), and the level loaded is 1,
		// the one Play loaded.
		Xunit.Assert.Equal(new int[] { 1 }, Program.Frame(script, 720, 540, UnityEngine.TouchPhase.Began));
		// 20,540 lies inside esc's inset, whose x of 10 Play sets; it loads level 0.
		Xunit.Assert.Equal(new int[] { 0 }, Program.Frame(script, 20, 540, UnityEngine.TouchPhase.Began));
		// The screen centre hits no button.
		Xunit.Assert.Empty(Program.Frame(script, 400, 300, UnityEngine.TouchPhase.Began));
	}
	
	[Xunit.Fact]
	public void  OnlyATouchThatBeginsOnUndoLoads (){
		mobileControls script = Program.Play(800, 600, true);
		// Frame ends each frame and clears loadsThisFrame, so each result holds only that frame's
		// loads.
		Xunit.Assert.Empty(Program.Frame(script, 720, 540, UnityEngine.TouchPhase.Moved));
		Xunit.Assert.Empty(Program.Frame(script, 720, 540, UnityEngine.TouchPhase.Ended));
		Xunit.Assert.Equal(new int[] { 1 }, Program.Frame(script, 720, 540, UnityEngine.TouchPhase.Began));
		Xunit.Assert.Empty(Program.Frame(script, 720, 540, UnityEngine.TouchPhase.Stationary));
	}
}
