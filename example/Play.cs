// The start, doing Unity's part (see README).
using UnityEngine;

var player = new GameObject();
var control = player.AddComponent<PlayerController>();
player.AddComponent<DamageManager>().HP = int.Parse(args[1]);
new GameObject { tag = "MainCamera" }.AddComponent<GameDialogs>();
var overlay = new GameObject();
var ui = overlay.AddComponent<GameUI>();
ui.armor = overlay.AddComponent<TextMesh>();
// Arguments: level index, HP, count, then an optional esc or fail.
Application.loadedLevel = int.Parse(args[0]);
MonoBehaviour.Frame();
GameUI.count = int.Parse(args[2]);
// Frame clears Input.down after each frame, so Escape reads as pressed only during the next one.
if (args[^1] == "esc") Input.down = KeyCode.Escape;
if (args[^1] == "fail") ui.Mode = 1;
// Twelve quarter-second frames make three seconds of game time while timeScale stays 1.
for (int i = 0; i < 12; i++) MonoBehaviour.Frame();
System.Console.WriteLine($"{ui.armor.text} {control.Active} {Time.timeScale} {GUILayout.drawn}");
