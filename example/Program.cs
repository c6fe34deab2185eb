// The start, doing the engine's part: arguments pitch yaw mouseRotationFactor smoothT; a frame a line.
using System;
using System.Reflection;
using UnityEngine;

// Sets ObserveCamera's starting pitch, yaw and tuning from the arguments, calls its private Start,
// then runs one Update per input line and prints the resulting pitch and yaw.
var a = Array.ConvertAll(args, float.Parse);
var cam = new ObserveCamera { mouseRotationFactor = a[2], smoothT = a[3] };
cam.transform.rotation.eulerAngles = new Vector3 { x = a[0], y = a[1] };
void Call(string name) => typeof(ObserveCamera).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cam, null);
Call("Start");
string line;
while ((line = Console.ReadLine()) != null) {
    var f = Array.ConvertAll(line.Split(' '), float.Parse);
    Time.unscaledDeltaTime = f[0];
    Input.mousePosition = new Vector3 { x = f[1], y = f[2] };
    // Keeping the previous frame's state lets GetMouseButtonDown report true only on the frame the
    // button goes down.
    Input.wasHeld = Input.held;
    Input.held = f[3] == 1;
    Call("Update");
    var e = cam.transform.rotation.eulerAngles;
    Console.WriteLine($"{e.x:F2} {e.y:F2}");
}
