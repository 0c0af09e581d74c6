/*
 * Tests the scripts by calling Start and Update directly, with Frames standing in for the frame
 * loop and capturing console output, where the stub's print writes. The lamp, backLight and sun
 * objects are static and shared by every test.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptsTest {
	static Transform lamp = new GameObject("lamp").transform;
	static Transform backLight = new GameObject("backLight").transform;
	static Light sun = new GameObject("sun").light = new Light();

	static ScriptsTest() { }

	static string Frames(int count, Action update) {
		var log = new System.IO.StringWriter();
		Console.SetOut(log);
		Time.deltaTime = 0.1f;
		for (int i = 0; i < count; i++) update();
		return log.ToString();
	}

	[Fact]
	public void CameraShakesNearItsStart() {
		var shake = new cameraShake();
		shake.transform.position = new Vector3(0, 0, -10);
		shake.Start();
		Frames(20, () => {
			shake.Update();
			Vector3 position = shake.transform.position;
			Assert.InRange(position.x, -0.1f, 0.1f);
			Assert.InRange(position.y, -0.1f, 0.1f);
			Assert.Equal(-10, position.z);
		});
		Assert.True(shake.transform.position != new Vector3(0, 0, -10));
	}

	[Fact]
	public void LampsSweepAndLoop() {
		var logic = new mainLogic();
		logic.Start();
		Assert.Equal((-80, 80), (lamp.position.x, backLight.position.x));
		Frames(10, logic.Update);
		// Ten frames move each light 50 units; 23 more would carry the lamp past 80, so -75 shows
		// it wrapped back near -80.
		Assert.Equal((-30, 30), (lamp.position.x, backLight.position.x));
		Frames(23, logic.Update);
		Assert.Equal((-75, 75), (lamp.position.x, backLight.position.x));
	}

	[Fact]
	public void SunFadesHoldsAndReturns() {
		var logic = new mainLogic();
		logic.Start();
		Assert.Equal(0.4f, sun.intensity);
		string log = Frames(301, logic.Update);
		Assert.Equal(0.1f, sun.intensity, 0.002f);
		// After 30.1 s, the log ends with 3 followed by one numeric line.
		Assert.Matches("\n3\n[0-9.]+\n$", log);
		log = Frames(920, logic.Update);
		Assert.Matches("(?s)\n2\n.*\n1\n", log);
	}
}
