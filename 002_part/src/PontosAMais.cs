/*
 * Keeps the static score and lives count shown by amais, adjusting them per collision tag and
 * loading scene index 13 once lives drop to zero or below. Both values are reset in Start.
 */
using UnityEngine;

[System.Serializable]
public class PontosAMais : MonoBehaviour
{
	[System.NonSerialized]
	public static float PontuacaoAMais;
	[System.NonSerialized]
	public static float VidasAMais;
	
	public virtual void Start()
	{
		PontuacaoAMais = 0;
		VidasAMais = 100;
	}
	
	public virtual void Update()
	{
		if ( 0 >= VidasAMais )
		{
			Application.LoadLevel( 13 );
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		// "A+", "A-", "O+" and "O-" add 10 points; "B+", "B-", "AB+" and "AB-" cost 10 lives.
		if ( (collision.gameObject.tag) == "A+" )
		{
			PontuacaoAMais += 10;
		}
		if ( (collision.gameObject.tag) == "A-" )
		{
			PontuacaoAMais += 10;
		}
		if ( (collision.gameObject.tag) == "B+" )
		{
			VidasAMais -= 10;
		}
		if ( (collision.gameObject.tag) == "B-" )
		{
			VidasAMais -= 10;
		}
		if ( (collision.gameObject.tag) == "AB+" )
		{
			VidasAMais -= 10;
		}
		if ( (collision.gameObject.tag) == "AB-" )
		{
			VidasAMais -= 10;
		}
		if ( (collision.gameObject.tag) == "O+" )
		{
			PontuacaoAMais += 10;
		}
		if ( (collision.gameObject.tag) == "O-" )
		{
			PontuacaoAMais += 10;
		}
		// A "Virus" hit costs 40, so from 40 lives one hit leaves 0 and the next Update changes
		// scene.
		if ( (collision.gameObject.tag) == "Virus" )
		{
			VidasAMais -= 40;
		}
		if ( (collision.gameObject.tag) == "Vitamina" )
		{
			PontuacaoAMais += 30;
			VidasAMais += 30;
		}
		if ( VidasAMais > 100 )
		{
			VidasAMais = 100;
		}
	}
	
	public virtual void OnGUI()
	{
	}
}
