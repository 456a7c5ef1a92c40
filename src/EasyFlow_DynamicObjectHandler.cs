/*
 * On Awake, if enabled, adds an EasyflowObject to the GameObject of each MeshFilter and each
 * SkinnedMeshRenderer on this object or its active children; an exception silently stops the pass,
 * keeping components already added.
 */
using UnityEngine;

public class EasyFlow_DynamicObjectHandler : MonoBehaviour {
	void Awake () {
		if (this.enabled)
		{
			try
			{
				Component[] allMeshFilters = this.transform.GetComponentsInChildren(typeof(MeshFilter));
				
				foreach (Component currentComponent in allMeshFilters)
					currentComponent.gameObject.AddComponent<EasyflowObject>();
				
				Component[] allSkinnedMeshRenderers = this.transform.GetComponentsInChildren(typeof(SkinnedMeshRenderer));
				
				foreach (Component currentComponent in allSkinnedMeshRenderers)
					currentComponent.gameObject.AddComponent<EasyflowObject>();
			}
			catch {}
		}
	}
	
	// Use this for initialization
	void Start () {
	
	}
}
