/*
 * Keeps a score and a lives count in static fields that the abmais display reads, changes them
 * when this object collides with tagged objects, and loads scene index 13 once lives fall to zero
 * or below. Start must run first to reset the totals to 0 and 100.
 */
using UnityEngine;

[System.Serializable]
public class PontosABMais : MonoBehaviour
{
	[System.NonSerialized]
	public static float PontuacaoABMais;
	[System.NonSerialized]
	public static float VidasABMais;
	
	public virtual void Start()
	{
		PontuacaoABMais = 0;
		VidasABMais = 100;
	}
	
	public virtual void Update()
	{
		if ( 0 >= VidasABMais )
		{
			Application.LoadLevel( 13 );
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		// All eight tags from "A+" to "O-" add 10 points here; only "Virus" takes lives away.
		if ( (collision.gameObject.tag) == "A+" )
		{
			PontuacaoABMais += 10;
		}
		if ( (collision.gameObject.tag) == "A-" )
		{
			PontuacaoABMais += 10;
		}
		if ( (collision.gameObject.tag) == "B+" )
		{
			PontuacaoABMais += 10;
		}
		if ( (collision.gameObject.tag) == "B-" )
		{
			PontuacaoABMais += 10;
		}
		if ( (collision.gameObject.tag) == "AB+" )
		{
			PontuacaoABMais += 10;
		}
		if ( (collision.gameObject.tag) == "AB-" )
		{
			PontuacaoABMais += 10;
		}
		if ( (collision.gameObject.tag) == "O+" )
		{
			PontuacaoABMais += 10;
		}
		if ( (collision.gameObject.tag) == "O-" )
		{
			PontuacaoABMais += 10;
		}
		if ( (collision.gameObject.tag) == "Virus" )
		{
			VidasABMais -= 40;
		}
		if ( (collision.gameObject.tag) == "Vitamina" )
		{
			PontuacaoABMais += 30;
			VidasABMais += 30;
		}
		if ( VidasABMais > 100 )
		{
			VidasABMais = 100;
		}
	}
	
	public virtual void OnGUI()
	{
	}
}
