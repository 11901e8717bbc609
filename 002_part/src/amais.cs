/*
 * Writes the lives and score from PontosAMais into the two assigned GUIText elements every frame,
 * each with its label prefix.
 */
using UnityEngine;

[System.Serializable]
public class amais : MonoBehaviour
{
	public GUIText Vidas;
	public GUIText Pontos;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		Pontos.text = ("VIDAS: " + PontosAMais.VidasAMais);
		Vidas.text = ("PONTOS: " + PontosAMais.PontuacaoAMais);
	}
}
