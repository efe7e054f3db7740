/*
 * One shared Stats instance holds health, starting at 100, and applyDamage lowers it with no
 * floor.
 */
namespace dma {

	public class Stats {

		public static Stats Instance = new Stats();

		public float health = 100f;

		public struct data {
			public string text;
			public float damage;
		}

		public void applyDamage(float damage){
			health -= damage;
		}
	}
}
