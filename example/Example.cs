/*
 * Steps the camera shake and main scene logic outside the engine at 0.1 s per frame, after
 * creating the named objects, and prints positions and sun intensity each simulated second.
 */
using UnityEngine;

class Example {
	static void Main(string[] args) {
		int seconds = args.Length > 0 ? int.Parse(args[0]) : 10;
		Transform lamp = new GameObject("lamp").transform;
		Transform backLight = new GameObject("backLight").transform;
		Light sun = new GameObject("sun").light = new Light();
		cameraShake shake = new cameraShake { transform = new GameObject("camera").transform };
		shake.transform.position = new Vector3(0, 1, -10);
		mainLogic logic = new mainLogic();
		shake.Start();
		logic.Start();
		Time.deltaTime = 0.1f;
		// Ten frames per second, so the default of 10 seconds gives 100 frames.
		for (int frame = 1; frame <= seconds * 10; frame++) {
			shake.Update();
			logic.Update();
			if (frame % 10 == 0) {
				Vector3 camera = shake.transform.position;
				System.Console.WriteLine($"{frame / 10}s lamp {lamp.position.x} backLight {backLight.position.x} camera {camera.x} {camera.y} sun {sun.intensity}");
			}
		}
	}
}
