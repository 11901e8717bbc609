/*
 * Keeps the static score and lives shown by omais. It resets them in Start, changes them on each
 * tagged collision, and loads scene index 13 from Update when lives reach zero or below.
 */
using UnityEngine;

[System.Serializable]
public class PontosOMais : MonoBehaviour
{
	[System.NonSerialized]
	public static float PontuacaoOMais;
	[System.NonSerialized]
	public static float VidasOMais;
	
	public virtual void Start()
	{
		PontuacaoOMais = 0;
		VidasOMais = 100;
	}
	
	public virtual void Update()
	{
		if ( 0 >= VidasOMais )
		{
			Application.LoadLevel( 13 );
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		// Only "O+" and "O-" add 10 points; the six A, B and AB tags each cost 10 lives.
		if ( (collision.gameObject.tag) == "A+" )
		{
			VidasOMais -= 10;
		}
		if ( (collision.gameObject.tag) == "A-" )
		{
			VidasOMais -= 10;
		}
		if ( (collision.gameObject.tag) == "B+" )
		{
			VidasOMais -= 10;
		}
		if ( (collision.gameObject.tag) == "B-" )
		{
			VidasOMais -= 10;
		}
		if ( (collision.gameObject.tag) == "AB+" )
		{
			VidasOMais -= 10;
		}
		if ( (collision.gameObject.tag) == "AB-" )
		{
			VidasOMais -= 10;
		}
		if ( (collision.gameObject.tag) == "O+" )
		{
			PontuacaoOMais += 10;
		}
		if ( (collision.gameObject.tag) == "O-" )
		{
			PontuacaoOMais += 10;
		}
		// From full lives, one "Virus" hit and three 10-life hits leave 30.
		if ( (collision.gameObject.tag) == "Virus" )
		{
			VidasOMais -= 40;
		}
		if ( (collision.gameObject.tag) == "Vitamina" )
		{
			PontuacaoOMais += 30;
			VidasOMais += 30;
		}
		if ( VidasOMais > 100 )
		{
			VidasOMais = 100;
		}
	}
	
	public virtual void OnGUI()
	{
	}
}
