/*
 * Each frame, spawns SlipPrefab at the wheel's ground contact point whenever any sideways slip is
 * reported, destroying each copy after 10 seconds.
 */
using UnityEngine;

public class WheelAlignment_Script : MonoBehaviour
{
	public WheelCollider CorrespondingCollider;
	public GameObject SlipPrefab;
	
	private float RotationValue = 0.0f;
		
	void Update()
	{
		WheelHit Hit = new WheelHit();
		CorrespondingCollider.GetGroundHit(out Hit);
		GameObject Slip = null;
		if (Mathf.Abs(Hit.sidewaysSlip) > 0)
		{
			if (SlipPrefab)	
				Slip = (GameObject)Instantiate(SlipPrefab, Hit.point, Quaternion.identity);
		}
		Destroy(Slip,10);
	}
}
