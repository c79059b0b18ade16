using UnityEngine;

public class GunsController : MonoBehaviour {

	// The gun on show; BuyWeaponButton sells guns 2 to 5.
	public static int gunno = 1;
}
