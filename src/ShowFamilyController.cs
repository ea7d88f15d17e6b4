/*
 * Links a cloned family prefab to its ShowFamily, which CreateFamily reads.
 */
using UnityEngine;

public class ShowFamilyController : MonoBehaviour 
{
	
	public ShowFamily showFamily;
	
}
