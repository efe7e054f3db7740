// The start: plays the Unity engine's part for the traps.
using System;
using UnityEngine;
using dma;

class Example {

	static void Main(){
		// The player object carries the "Player" tag, and its collider is the one passed to the
		// stay callback below.
		GameObject player = new GameObject { tag = "Player" };
		Collider2D playerCollider = player.AddComponent<Collider2D>();

		AreaDamage spikes = new GameObject().AddComponent<AreaDamage>();
		spikes.dText = new GameObject().AddComponent<DamageText>();
		spikes.dText.gameObject.AddComponent<TextMesh>();
		// The stub runs no engine loop, so Awake, Start and the physics callbacks are each sent by
		// hand.
		spikes.SendMessage("Awake");
		Time.time = 1;
		// The enter callback gets a collider on a separate untagged object, not the player's.
		spikes.SendMessage("OnTriggerEnter2D", new GameObject().AddComponent<Collider2D>());
		for (int i = 0; i < 6; i++){
			// Time.time steps through 0, 0.5, 1, 1.5, 2 and 2.5, so it first drops back from the 1
			// set above.
			Time.time = i * 0.5f;
			spikes.SendMessage("OnTriggerStay2D", playerCollider);
			// Health is read from the shared Stats instance, which starts at 100.
			Console.WriteLine("health " + Stats.Instance.health);
		}

		ArrowTrap trap = new GameObject().AddComponent<ArrowTrap>();
		trap.particle = trap.gameObject.AddComponent<ParticleSystem>();
		trap.rangeWeapon = new GameObject().AddComponent<SampleWaponTrap>();
		trap.rangeWeapon.bullet = new GameObject().AddComponent<Rigidbody2D>();
		trap.SendMessage("Start");
		// Enabled is printed before and after OnBecameVisible, so any change that either handler
		// makes shows up.
		Console.WriteLine("enabled " + trap.enabled);
		trap.SendMessage("OnBecameVisible");
		Console.WriteLine("enabled " + trap.enabled);
		// The collision carries the player object, the same one used for the spikes.
		Collision2D touch = new Collision2D { gameObject = player };
		trap.SendMessage("OnCollisionEnter2D", touch);
		trap.SendMessage("OnCollisionExit2D", touch);
	}
}
