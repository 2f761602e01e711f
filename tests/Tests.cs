/*
 * Drives Example through Load and Frame, as Main does, and checks the shown objects, the loaded
 * level, the quit count and the player's velocity. The stubs keep static state, and Load clears
 * only the scene list.
 */
using UnityEngine;
using Xunit;

public class Tests {

	[Fact]
	public void LevelSelectShowsStarsOpensLevelsAndQuitsOnce(){
		int quits=0;
		Application.quitting+=()=>quits++;
		Example.Load(new[]{"2","0","5"});
		string shown=string.Join(" ",GameObject.scene.FindAll(o=>o.activeSelf).ConvertAll(o=>o.name));
		// Names come in creation order, with inactive objects left out.
		Assert.Equal("Player Jump Right Left Level1 1star1 1star2 1label Level2 2label Level3 3star1 3star2 3star3 3lock",shown);
		Example.Frame("Level2 OnClick");
		Example.Frame("Level3 OnClick");
		Assert.Equal(2,Application.loadedLevel);
		Example.Frame("Escape");
		Assert.Equal(1,quits);
	}

	[Fact]
	public void ButtonsWalkAndJumpThePlayer(){
		Example.Load(new string[0]);
		Rigidbody2D body=GameObject.Find("Player").GetComponent<Rigidbody2D>();
		Example.Frame("Right OnPress");
		Assert.Equal(0.5f,body.velocity.x);
		Example.Frame("Left OnPress");
		Example.Frame("Jump OnClick");
		// jumpSpeed defaults to 5.
		Assert.Equal(new Vector2(-0.5f,5),body.velocity);
		Example.Frame("Left OnPress false");
		Assert.Equal(0,body.velocity.x);
	}
}
