/*
 * Each click on button "Canvas0/btn0" adds a new empty Image object named "newImage" under
 * "Canvas1", at local origin and unit scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class D4 : MonoBehaviour
{
	GameObject newObj;

	public D4()
	{
	}

	void Awake()
	{
		var btn = GameObject.Find("Canvas0/btn0").GetComponent<Button>();
		btn.onClick.AddListener(NewImage);


	}

	private void NewImage()
	{

		newObj = new GameObject("newImage");
		newObj.transform.SetParent(GameObject.Find("Canvas1").transform);
		newObj.transform.localScale = new Vector3(1f, 1f, 1f);
		newObj.transform.localPosition = new Vector3(0, 0, 0);
		newObj.AddComponent<Image>();


	}
}
