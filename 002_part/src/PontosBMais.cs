/*
 * Tracks the static score and lives read by bmais: Start resets them, OnCollisionEnter changes
 * them per tag, and Update loads scene index 13 when lives reach zero or below.
 */
using UnityEngine;

[System.Serializable]
public class PontosBMais : MonoBehaviour
{
	[System.NonSerialized]
	public static float PontuacaoBMais;
	[System.NonSerialized]
	public static float VidasBMais;
	
	public virtual void Start()
	{
		PontuacaoBMais = 0;
		VidasBMais = 100;
	}
	
	public virtual void Update()
	{
		if ( 0 >= VidasBMais )
		{
			Application.LoadLevel( 13 );
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		// "B+", "B-", "O+" and "O-" add 10 points; "A+", "A-", "AB+" and "AB-" cost 10 lives.
		if ( (collision.gameObject.tag) == "A+" )
		{
			VidasBMais -= 10;
		}
		if ( (collision.gameObject.tag) == "A-" )
		{
			VidasBMais -= 10;
		}
		if ( (collision.gameObject.tag) == "B+" )
		{
			PontuacaoBMais += 10;
		}
		if ( (collision.gameObject.tag) == "B-" )
		{
			PontuacaoBMais += 10;
		}
		if ( (collision.gameObject.tag) == "AB+" )
		{
			VidasBMais -= 10;
		}
		if ( (collision.gameObject.tag) == "AB-" )
		{
			VidasBMais -= 10;
		}
		if ( (collision.gameObject.tag) == "O+" )
		{
			PontuacaoBMais += 10;
		}
		if ( (collision.gameObject.tag) == "O-" )
		{
			PontuacaoBMais += 10;
		}
		if ( (collision.gameObject.tag) == "Virus" )
		{
			VidasBMais -= 40;
		}
		// "Vitamina" adds 30 to both totals before the cap at 100 applies, e.g. 80 lives becomes
		// 100, not 110.
		if ( (collision.gameObject.tag) == "Vitamina" )
		{
			PontuacaoBMais += 30;
			VidasBMais += 30;
		}
		if ( VidasBMais > 100 )
		{
			VidasBMais = 100;
		}
	}
	
	public virtual void OnGUI()
	{
	}
}
