/*
 * Each physics step while StartAnimation is set, scrolls the renderer's main texture sideways by
 * time times AnimationSpeed modulo 10, negated when ToLeft.
 */
using UnityEngine;

public class ArrowPanelAnimation : MonoBehaviour 
{	
	public float AnimationSpeed = 1.0f;
	public bool StartAnimation;
	public bool ToLeft;
	public float offset = 0;
	
	void FixedUpdate () 
	{
		if (StartAnimation)
		{
			offset = Time.time * AnimationSpeed % 10;
		
			if (ToLeft)
			{
				offset = -1*offset;
			}
			
			renderer.material.mainTextureOffset = new Vector2(offset, renderer.material.mainTextureOffset.y);
			
			if (offset >= 10 || offset <= -10)
			{
				offset = 0;
			}			
		}
	}
}
