using UnityEngine;

// Fundido: al activarse, el material de su objeto pasa de transparente a opaco.
public class Animation_alpha : MonoBehaviour
{
	public float speed = 3.0f;
	public float tParam;
	public float alphaValor;

	void OnEnable () {
		tParam = 0f;
	}

	void Update () {
		tParam += Time.deltaTime * speed;
		alphaValor = Mathf.Lerp(0f, 1f, tParam);
		Material material = GetComponent<Renderer>().material;
		material.color = new Color(material.color.r, material.color.g, material.color.b, alphaValor);
	}
}
