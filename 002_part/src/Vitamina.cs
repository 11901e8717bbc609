/*
 * Moves this object forward along its local z axis every frame and destroys it when it collides
 * with an object tagged "Parede".
 */
using UnityEngine;

[System.Serializable]
public class Vitamina : MonoBehaviour
{
	public float Velocidade_Vitamina;
	public float Velocidade_Rotacao;
	public float Tempo;
	public int Contador;
	public AudioClip Som;
	
	public virtual void Start()
	{
		Tempo = 0;
		Contador = 0;
	}
	
	public virtual void Update()
	{
		// Scaling by Time.deltaTime gives 30 units per second, e.g. 0.5 units a frame at 60 fps.
		Velocidade_Vitamina = 30 * Time.deltaTime;
		if ( Contador < 1 )
		{
			transform.Translate( 0 , 0 , Velocidade_Vitamina );
			Contador--;
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		if ( (collision.gameObject.tag) == "Parede" )
		{
			Object.Destroy( gameObject );
		}
	}
}
