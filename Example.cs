// Does Unity's part: builds the objects from the arguments, lets the scripts run and prints what came of it.
using System;
using System.Linq;
using UnityEngine;

var window = new GameObject ().AddComponent<WindowBase> ();
window.windowType = Enum.Parse<EGameWindow> (args[1]);
var effect = new GameObject ();
effect.AddComponent<ParticleSystemRenderer> ().renderMode = Enum.Parse<ParticleSystemRenderMode> (args[0]);
var system = effect.AddComponent<ParticleSystem> ();
system.transform.parent = window.transform;
var particles = args[2..].Select (a => new ParticleSystem.Particle { color = new (0, 0, 0, byte.Parse (a)) }).ToArray ();
system.SetParticles (particles, particles.Length);
effect.AddComponent<Destroy> ();
system.GetParticles (particles);
Console.WriteLine ($"Alpha {string.Join (" ", particles.Select (p => p.color.a))} after {Time.time:F1}s, destroyed: {effect.destroyed}");
Console.WriteLine (Feedbacks.Get[Random.Shared.Next (Feedbacks.Get.Length)]);
