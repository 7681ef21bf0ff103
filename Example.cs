/*
 * Runs MovingShadows outside Unity from six command-line numbers (start x and z, cookie size, wind
 * speeds x and z, frame count), printing x and z after each Update.
 */
using System.Reflection;
using UnityEngine;

float Argument(int index) => float.Parse(args[index]);
var shadows = new MovingShadows { windSpeedX = Argument(3), windSpeedZ = Argument(4), components = [new Light { cookieSize = Argument(2) }] };
shadows.transform.position = new(Argument(0), 0, Argument(1));
Time.deltaTime = 0.5f;
// The lookup finds only non-public instance methods, which Start and Update must be.
void Call(string method) => typeof(MovingShadows).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(shadows, null);
Call("Start");
for (var frame = 0; frame < Argument(5); frame++)
{
    Call("Update");
    System.Console.WriteLine($"{shadows.transform.position.x} {shadows.transform.position.z}");
}
