/*
 * Fires a copy of the bullet body horizontally at speed, to the left unless facingRight is set.
 */
using UnityEngine;

public class SampleWaponTrap : MonoBehaviour {

	public bool facingRight;
	public Rigidbody2D bullet;
	public float speed = 10f;

	void shootBullet(){
		Instantiate(bullet, transform.position, transform.rotation).velocity = new Vector2(facingRight ? speed : -speed, 0);
	}
}
