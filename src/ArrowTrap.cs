/*
 * Fires the linked weapon whenever the player collides with this object, both on entry and on
 * every stay, aiming opposite to the left flag. The optional particle effect plays during contact
 * and stops on exit.
 */
using UnityEngine;

public class ArrowTrap : MonoBehaviour {

	public SampleWaponTrap rangeWeapon;
	public Animator rangeWeaponAnim; // animação de projetil sendo disparado
	public bool left;

	public ParticleSystem particle;
	
	private Animator anim;
	

	void Awake(){

	}

	void Start(){

		enabled = false;

	}

	void OnBecameVisible(){
		enabled = true;
	}
	
	void OnBecameInvisible(){
		enabled = false;

	}






	void OnCollisionEnter2D(Collision2D other) {
		shoot (other);
	}
	
	void OnCollisionStay2D(Collision2D other) {
		shoot (other);
	}

	/// <summary>
	/// The effect stops when any collider leaves, not only the player, because no tag check is made
	/// here.
	/// </summary>
	void OnCollisionExit2D(Collision2D other) {
		if (particle != null) {
			particle.Stop();
		}
	}

	void shoot(Collision2D other){
		if (other.gameObject.tag == "Player") {
			
			rangeWeapon.facingRight = left; //atira para direção oposta a seta
			rangeWeapon.SendMessage ("shootBullet"); //mensagem para dispara o projetil normal

			if (particle != null) {
				particle.Play();
			}


		}
	}





}
