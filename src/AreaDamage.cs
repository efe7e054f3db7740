/*
 * Damages the player while it stays inside this trigger. Entering and staying both call
 * applyDamage. That method starts the optional attack animation and particle effect, then charges
 * damage through Stats at most once per inmuneTime seconds and shows a pooled damage text.
 */
using  UnityEngine;
using dma;

public class AreaDamage : MonoBehaviour {

	public float damage = 30f;
	public float inmuneTime = 0.9f;
	public DamageText dText;

	private float lastDamageTime;
	private Stats.data spikeData;
	private ParticleSystem particle;
	private Animator anim;
	private bool isActive;

	void Awake(){

		if (transform.GetComponent<Animator>() != null){
			anim = transform.GetComponent<Animator> ();
		}

		if (transform.GetComponent<ParticleSystem>() != null){
			particle = transform.GetComponent<ParticleSystem> ();
		}

		//create pool of damage text instances
		ObjectPool.CreatePool<DamageText> (dText);

	}


	void OnTriggerEnter2D(Collider2D other) {

		applyDamage (other);
		
	}
	
	void OnTriggerStay2D(Collider2D other) {

		applyDamage (other);
		
	}

	void OnBecameVisible(){
		enabled = true;
	}
	
	void OnBecameInvisible(){
		enabled = false;

	}

	void applyDamage(Collider2D other){
		if (other.collider2D.tag =="Player") {
			if (anim != null){
				anim.SetBool("Attack", true);
				anim.SetLayerWeight(0,0f);
			}

			// isActive is never reset, so the particle system starts only on the first player
			// contact.
			if (particle != null && isActive == false){
				particle.Play();
				isActive = true;
			}
			
			// With inmuneTime 0.9 and a last hit at 5.0, staying in contact deals damage again
			// only after Time.time passes 5.9.
			if (Time.time > lastDamageTime + inmuneTime) {
				Stats.Instance.applyDamage (damage);
				
				//spawn text
				DamageText newObject = ObjectPool.Spawn<DamageText>(dText, other.transform.position, transform.rotation);
				
				spikeData.text = "-";
				spikeData.damage = damage;
				//send message for applying damage to player
				newObject.SendMessage ("showDamageOnScreen", spikeData);
				
				lastDamageTime = Time.time;
			}
		}
	}
	
	
}
