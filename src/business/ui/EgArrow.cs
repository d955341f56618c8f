/*
 * Shows exactly one of three markers for a signed difference: up above zero, down below zero, and
 * the third at zero.
 */
using UnityEngine;
using uihandler;

namespace business.ui
{
public class EgArrow: UIItem
{
	private Transform up;
	private Transform n;
	private Transform down;

	public EgArrow(Transform transformV) : base(transformV)
	{
		up = Find("up");
		n = Find("n");
		down = Find("down");
	}
	
	public void ShowDiff(int diff)
	{
		up.gameObject.SetActive(diff > 0);
		n.gameObject.SetActive(diff == 0);
		down.gameObject.SetActive(diff < 0);
	}
}
}
