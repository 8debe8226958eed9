// Does the Unity player's part.
using UnityEngine;

// Feeds each argument to the loading object's Update as stream progress, then adds a second
// SoundManager and plays the first's sound.
var sound = new SoundManager { soundToPlay = new AudioClip() };
new GameObject(sound, new AudioSource());
var loading = new GameObject(new Loading());
foreach (var progress in args) {
	Application.streamProgress = float.Parse(progress);
	loading.SendMessage("Update");
}
new GameObject(new SoundManager());
sound.playSound();
