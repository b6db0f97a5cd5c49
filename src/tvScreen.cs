/*
 * Each LateUpdate starts another change coroutine, which sets mat[0] after three seconds and
 * mat[1] three seconds later.
 */
using UnityEngine;
using System.Collections;

public class tvScreen : MonoBehaviour 
{
	public Material[] mat;
	public int materialIndex;
	public void Start ()
	{
	}
	
	public void LateUpdate () 
	{
		StartCoroutine(change());
	}
	
	public IEnumerator  change()
	{
		materialIndex=0;
		yield return  new WaitForSeconds(3);
		transform.renderer.material=mat[materialIndex];
		materialIndex=1;
		yield return  new WaitForSeconds(3);
		transform.renderer.material=mat[materialIndex];
	}
}
