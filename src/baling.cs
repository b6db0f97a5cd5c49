/*
 * Drives a touch-and-tilt bowling throw. Before release the ball sits at x = pos, moved by the
 * left and right buttons. After a forward tilt sets lontar, dragging on thumb aims by tilt and
 * stores strength in depan, and lifting off thumb pushes the rigidbody toward TARGET. Collision
 * tags set move and HOOK, which drive the hookRot wheel's torque and grip.
 */
using UnityEngine;

public class baling : MonoBehaviour {
	public bool timbai;
	public float side;
	public float depan;
	public float SteerLimit;
	public bool move;
	public Transform target;
	public GUITexture thumb;
	public GUITexture leftt;
	public GUITexture rightt;
	public float pos;
	public float SteerAngle;
	public bool lontar;
	public float force = 1000;
	public bool roll;
	public float curve;
	public float hookAmount;
 	public  float hookForce;
 	public int accelerate;
	public Material[] mat;
	public Transform body;
	public bool HOOK;
	public float Speed;
	public GUIText tulis;
	public WheelCollider hookRot;
	public float ReverseInput;
 
 
	
	void Start (){
	// The "ball" key, set by the ball1 to ball4 scripts, indexes mat.
	body.renderer.material = mat[PlayerPrefs.GetInt("ball")];
	timbai = true;
	leftt = GameObject.Find("left").guiTexture;
	rightt = GameObject.Find("right").guiTexture;
	this.thumb = GameObject.Find("thumb").guiTexture;	
	this.target = GameObject.Find("TARGET").transform;
	Vector3 targetPos = target.position;
	targetPos.x = 0;
	target.position = targetPos;
	 // An unset or unknown "ballUse" falls back to 1.5.
	 if(PlayerPrefs.GetInt("ballUse") == 1) 
 	   hookForce = 2;
 	 else if (PlayerPrefs.GetInt("ballUse") == 2)
 	 	 hookForce = 2.75f;
	 else if (PlayerPrefs.GetInt("ballUse") == 3)
 	 	 hookForce = 3.5f;
	 else if (PlayerPrefs.GetInt("ballUse") == 4)
 	 	 hookForce = 4.5f;
	 else if (PlayerPrefs.GetInt("ballUse") == 5)
 	 	 hookForce = 6;
	 else if (PlayerPrefs.GetInt("ballUse") == 6)
 	 	 hookForce = 9;
 	 else
 	 	 hookForce = 1.5f;
	 
	 
}
	
	void Update (){
	Speed = gameObject.rigidbody.velocity.magnitude;
	
	// Below 2.5 units per second on the floor, the hook wheel engages with reverse torque.
	if(this.gameObject.rigidbody.velocity.magnitude * 2 < 5 && move == true)
	{
	hookRot.enabled = true;
	hookRot.motorTorque = -5;
	
var friction = hookRot.sidewaysFriction;
friction.stiffness = 1;
hookRot.sidewaysFriction = friction;
}	
	
	
	// A forward tilt past y = 0.22 (20/90) arms aiming, and nothing here clears it.
	if(Input.acceleration.y * 90 > 20)
		lontar = true;
		
		
		
		
		
	// This replaces the stiffness of 1 set above; a hookForce of 4.5 gives 0.0045.
	if(force == 0)
	{
var friction = hookRot.sidewaysFriction;
friction.stiffness = 0;
hookRot.sidewaysFriction = friction;
}
	else
	{
var friction = hookRot.sidewaysFriction;
friction.stiffness = hookForce / 1000;
hookRot.sidewaysFriction = friction;
}
	
	curve = transform.localEulerAngles.y;
	
	// Without HOOK, grip returns to zero.
	if(HOOK == true)
		hookRot.motorTorque = hookForce * Time.deltaTime;
	else
	{
var friction = hookRot.sidewaysFriction;
friction.stiffness = 0;
hookRot.sidewaysFriction = friction;
}

	var touches = Input.touches;

	if(move == false)
	foreach(Touch touch in touches) {
		if(touch.phase == TouchPhase.Moved && thumb.HitTest(touch.position))
		{
	if(lontar)
	{
	  Vector3 angles = transform.localEulerAngles;
	  // A tilt x of 0.5 gives 22.5 degrees of yaw; a z of -0.8 with force 1000 gives a depan of
	  // 800.
	  angles.y = Input.acceleration.x * 45;
	  transform.localEulerAngles = angles;
	  hookAmount = Input.acceleration.x;
	   timbai = false;
	   depan = Input.acceleration.z * -force;
	   ReverseInput = Input.acceleration.z;
	   side = transform.rotation.y * -1000;
  }
	
	}
         
        else if( touch.phase == TouchPhase.Ended && this.thumb.HitTest(touch.position)) 
           {
               gameObject.rigidbody.isKinematic = false;  
             // Force scales with the vector to TARGET; a negative depan is negated, and first
             // doubled if accel has set accelerate.
             if(depan >= 0)
              rigidbody.AddForce((target.position - transform.position) * depan);
           else
           {
              if(accelerate == 1)
               {
               depan = depan + depan;
               accelerate = 0;
             }
               rigidbody.AddForce((target.position - transform.position) * -depan);
           }
               } 
               if(touch.phase == TouchPhase.Moved)
               
		if(leftt.HitTest(touch.position))
			{
		
			// Steps of 0.1 stop once past 1.78, so pos can end near ±1.8.
			if(pos < 1.78f)
				pos = pos + 0.1f;
  }      
          if(touch.phase == TouchPhase.Moved)
               
             	if(rightt.HitTest(touch.position))
			{
		
			if(pos > -1.78f)
				pos = pos - 0.1f;
  }      
    
   	}
 	// Both values flip sign every frame; the release branch handles either sign.
 	ReverseInput = ReverseInput * -1;
	depan = depan * -1;
	//	movement code here
if(timbai)
{
Vector3 ballPos = transform.position;
ballPos.x = pos;
transform.position = ballPos;
leftt.gameObject.guiTexture.enabled = true;
rightt.gameObject.guiTexture.enabled = true;
thumb.gameObject.guiTexture.enabled = true;
}
else
{
leftt.gameObject.guiTexture.enabled = false;
rightt.gameObject.guiTexture.enabled = false;
thumb.gameObject.guiTexture.enabled = false;
}
// Starts the 0.4-second accel timer once.
if(!IsInvoking("accel"))
InvokeRepeating("accel",0.4f,0.4f);

}

	void accel() {
	accelerate = 1;
}
	void OnCollisionStay (Collision other) {		
				// Floor sets move, dry sets HOOK, arrow clears move, and any other tag clears
				// HOOK.
				if(other.gameObject.tag == "floor")
				move = true;
	
	else if(other.gameObject.tag == "dry")
	HOOK = true;
	else if(other.gameObject.tag == "arrow")
move = false;
else
HOOK = false;
}
}
