/*
 * Spawns ten kinds of object, eight blood prefabs plus a virus and a vitamin, at random spots
 * around the position that PosicaoMarcador publishes, and switches scene when a score gets high
 * enough. Each kind has a static spawn count and timer. Update adds frame time to every timer, and
 * a kind spawns once its timer passes its interval while its count is below 3; its timer then
 * restarts. Twenty seconds after Start, the counts are cleared on every frame. Separately, eight
 * static scores from the Pontos classes are each compared with ContadorPontos, and a score that
 * reaches it passes a random draw to Application.LoadLevel.
 */
using UnityEngine;
[System.Serializable]
public class Respaw : MonoBehaviour
{
    /// <summary>
    /// These are static, so one set of counts is shared by every Respaw instance and outlives a
    /// scene load. Each count holds the spawns of one kind since the last reset, and the checks in
    /// Update cap it at 3.
    /// </summary>
    [System.NonSerialized]
    public static int Contador_A_Mais;
    [System.NonSerialized]
    public static int Contador_A_Menos;
    [System.NonSerialized]
    public static int Contador_B_Mais;
    [System.NonSerialized]
    public static int Contador_B_Menos;
    [System.NonSerialized]
    public static int Contador_AB_Mais;
    [System.NonSerialized]
    public static int Contador_AB_Menos;
    [System.NonSerialized]
    public static int Contador_O_Mais;
    [System.NonSerialized]
    public static int Contador_O_Menos;
    [System.NonSerialized]
    public static int Contador_Virus;
    [System.NonSerialized]
    public static int Contador_Vitamina;
    /// <summary>
    /// Seconds since the last spawn of each kind. Update grows them by Time.deltaTime and sets one
    /// back to 0 when that kind spawns. Tempo_Total is never reset by a spawn, only in Start.
    /// </summary>
    [System.NonSerialized]
    public static float Tempo_A_Mais;
    [System.NonSerialized]
    public static float Tempo_A_Menos;
    [System.NonSerialized]
    public static float Tempo_B_Mais;
    [System.NonSerialized]
    public static float Tempo_B_Menos;
    [System.NonSerialized]
    public static float Tempo_AB_Mais;
    [System.NonSerialized]
    public static float Tempo_AB_Menos;
    [System.NonSerialized]
    public static float Tempo_O_Mais;
    [System.NonSerialized]
    public static float Tempo_O_Menos;
    [System.NonSerialized]
    public static float Tempo_Virus;
    [System.NonSerialized]
    public static float Tempo_Vitamina;
    [System.NonSerialized]
    public static float Tempo_Total;
    /// <summary>
    /// Each of these holds the last (int)(Random.value * 10) draw for one score's scene choice. The
    /// pairing is the one used in each block: for example, ValorCenaA goes with PontuacaoAMenos and
    /// ValorCenaBM with PontuacaoBMais.
    /// </summary>
    public int ValorCenaAM;
    public int ValorCenaA;
    public int ValorCenaB;
    public int ValorCenaBM;
    public int ValorCenaAB;
    public int ValorCenaABM;
    public int ValorCenaO;
    public int ValorCenaOM;
    /// <summary>
    /// Score threshold, set to 400 in Start, that any one of the eight static scores must reach to
    /// trigger a scene load.
    /// </summary>
    public int ContadorPontos;
    public int VALORFINAL;
    /// <summary>
    /// Prefabs cloned by Update, one per kind of spawn; each block passes its prefab straight to
    /// Instantiate.
    /// </summary>
    public GameObject Sangue_A_Mais;
    public GameObject Sangue_A_Menos;
    public GameObject Sangue_B_Mais;
    public GameObject Sangue_B_Menos;
    public GameObject Sangue_AB_Mais;
    public GameObject Sangue_AB_Menos;
    public GameObject Sangue_O_Mais;
    public GameObject Sangue_O_Menos;
    public GameObject Virus;
    public GameObject Vitamina;
    /// <summary>
    /// Scratch position shared by every spawn block. Each block writes x, y and z before it calls
    /// Instantiate, so no component carries over from one kind to the next.
    /// </summary>
    public Vector3 Posicao_Objeto;
    public float NormX;
    /// <summary>
    /// Zeroes every spawn count, the virus, vitamin and total timers, and sets the score threshold.
    /// Because this runs before the first Update, the 20 second window starts with every count at
    /// zero.
    /// </summary>
    public virtual void Start()
    {
        Contador_A_Mais = 0;
        Contador_A_Menos = 0;
        Contador_B_Mais = 0;
        Contador_B_Menos = 0;
        Contador_AB_Mais = 0;
        Contador_AB_Menos = 0;
        Contador_O_Mais = 0;
        Contador_O_Menos = 0;
        Contador_Virus = 0;
        Contador_Vitamina = 0;
        Tempo_Virus = 0;
        Tempo_Vitamina = 0;
        Tempo_Total = 0;
        ContadorPontos = 400;
    }
    public virtual void Update()
    {
        // All timers advance together on every frame, including those of kinds that have hit their
        // cap. So when the counts are cleared, a kind whose timer is already past its interval
        // spawns on the very next frame.
        Tempo_A_Mais += 1 * Time.deltaTime;
        Tempo_A_Menos += 1 * Time.deltaTime;
        Tempo_B_Mais += 1 * Time.deltaTime;
        Tempo_B_Menos += 1 * Time.deltaTime;
        Tempo_AB_Mais += 1 * Time.deltaTime;
        Tempo_AB_Menos += 1 * Time.deltaTime;
        Tempo_O_Mais += 1 * Time.deltaTime;
        Tempo_O_Menos += 1 * Time.deltaTime;
        Tempo_Virus += 1 * Time.deltaTime;
        Tempo_Vitamina += 1 * Time.deltaTime;
        Tempo_Total += 1 * Time.deltaTime;
        // Every spawn block has this shape. A count below 3 and a timer past the kind's interval
        // (6 s here) allow a spawn, and a coin flip on Random.value then picks one of two diagonal
        // zones around the marker. Each Random.value call is a separate draw, so x, y and z get
        // independent offsets.
        if (Contador_A_Mais < 3 && Tempo_A_Mais > 6)
        {
            if (Random.value > 0.5f)
            {
                // Positive zone. With the marker at (0,0,0) and draws 0.2, 0.5 and 0.9, the spawn
                // lands at z = 2 + 15 = 17, x = 5 + 15 = 20 and y = 9 + 1 = 10. Random.value spans
                // 0 to 1 inclusive, so x and z fall in [15, 25] and y in [1, 11]. Only this zone
                // varies y.
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 15;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 15;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + Random.value * 10 + 1;
                // The clone takes this spawner's rotation; the count and timer change only after
                // the clone exists.
                Instantiate(Sangue_A_Mais, Posicao_Objeto, transform.rotation);
                Contador_A_Mais++;
                Tempo_A_Mais = 0;
            }
            else
            {
                // Negative zone: x and z fall in [-15, -5] and y sits one unit above the marker.
                // For example, a draw of 0.3 gives 3 - 15 = -12.
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 15;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 15;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_A_Mais, Posicao_Objeto, transform.rotation);
                Contador_A_Mais++;
                Tempo_A_Mais = 0;
            }
        }
        // A- uses an 8 s interval and an offset of 45, so x and z fall in [45, 55] or [-45, -35].
        if (Contador_A_Menos < 3 && Tempo_A_Menos > 8)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 45;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 45;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_A_Menos, Posicao_Objeto, transform.rotation);
                Contador_A_Menos++;
                Tempo_A_Menos = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 45;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 45;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_A_Menos, Posicao_Objeto, transform.rotation);
                Contador_A_Menos++;
                Tempo_A_Menos = 0;
            }
        }
        // B+ has no fixed offset. Its zones are [0, 10] or [-10, 0] on x and z, so the two zones
        // meet at the marker itself. The interval is 7 s.
        if (Contador_B_Mais < 3 && Tempo_B_Mais > 7)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_B_Mais, Posicao_Objeto, transform.rotation);
                Contador_B_Mais++;
                Tempo_B_Mais = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z - Random.value * 10;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x - Random.value * 10;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_B_Mais, Posicao_Objeto, transform.rotation);
                Contador_B_Mais++;
                Tempo_B_Mais = 0;
            }
        }
        // B- uses a 9 s interval and an offset of 19, giving [19, 29] or [-19, -9].
        if (Contador_B_Menos < 3 && Tempo_B_Menos > 9)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 19;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 19;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_B_Menos, Posicao_Objeto, transform.rotation);
                Contador_B_Menos++;
                Tempo_B_Menos = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 19;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 19;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_B_Menos, Posicao_Objeto, transform.rotation);
                Contador_B_Menos++;
                Tempo_B_Menos = 0;
            }
        }
        // AB+ uses an 8 s interval and an offset of 9. Its negative zone is [-9, 1], which crosses
        // zero.
        if (Contador_AB_Mais < 3 && Tempo_AB_Mais > 8)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 9;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 9;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_AB_Mais, Posicao_Objeto, transform.rotation);
                Contador_AB_Mais++;
                Tempo_AB_Mais = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 9;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 9;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_AB_Mais, Posicao_Objeto, transform.rotation);
                Contador_AB_Mais++;
                Tempo_AB_Mais = 0;
            }
        }
        // AB- uses a 9 s interval and an offset of 12, giving [12, 22] or [-12, -2].
        if (Contador_AB_Menos < 3 && Tempo_AB_Menos > 9)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 12;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 12;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_AB_Menos, Posicao_Objeto, transform.rotation);
                Contador_AB_Menos++;
                Tempo_AB_Menos = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 12;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 12;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_AB_Menos, Posicao_Objeto, transform.rotation);
                Contador_AB_Menos++;
                Tempo_AB_Menos = 0;
            }
        }
        // O+ has the shortest interval, 5 s, and an offset of 22, giving [22, 32] or [-22, -12].
        // From a zero timer it spawns near 5, 10 and 15 s and then waits for the counts to clear
        // at 20 s.
        if (Contador_O_Mais < 3 && Tempo_O_Mais > 5)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 22;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 22;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_O_Mais, Posicao_Objeto, transform.rotation);
                Contador_O_Mais++;
                Tempo_O_Mais = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 22;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 22;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_O_Mais, Posicao_Objeto, transform.rotation);
                Contador_O_Mais++;
                Tempo_O_Mais = 0;
            }
        }
        // O- uses an 8 s interval and an offset of 30, giving [30, 40] or [-30, -20].
        if (Contador_O_Menos < 3 && Tempo_O_Menos > 8)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 30;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 30;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_O_Menos, Posicao_Objeto, transform.rotation);
                Contador_O_Menos++;
                Tempo_O_Menos = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 30;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 30;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Sangue_O_Menos, Posicao_Objeto, transform.rotation);
                Contador_O_Menos++;
                Tempo_O_Menos = 0;
            }
        }
        // The virus uses an 8 s interval and an offset of 28, giving [28, 38] or [-28, -18].
        if (Contador_Virus < 3 && Tempo_Virus > 8)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 28;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 28;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Virus, Posicao_Objeto, transform.rotation);
                Contador_Virus++;
                Tempo_Virus = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 28;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 28;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Virus, Posicao_Objeto, transform.rotation);
                Contador_Virus++;
                Tempo_Virus = 0;
            }
        }
        // The vitamin uses an 8 s interval and an offset of 14, giving [14, 24] or [-14, -4].
        if (Contador_Vitamina < 3 && Tempo_Vitamina > 8)
        {
            if (Random.value > 0.5f)
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 + 14;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 + 14;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Vitamina, Posicao_Objeto, transform.rotation);
                Contador_Vitamina++;
                Tempo_Vitamina = 0;
            }
            else
            {
                Posicao_Objeto.z = PosicaoMarcador.PosicaoGame_Object.z + Random.value * 10 - 14;
                Posicao_Objeto.x = PosicaoMarcador.PosicaoGame_Object.x + Random.value * 10 - 14;
                Posicao_Objeto.y = PosicaoMarcador.PosicaoGame_Object.y + 1;
                Instantiate(Vitamina, Posicao_Objeto, transform.rotation);
                Contador_Vitamina++;
                Tempo_Vitamina = 0;
            }
        }
        // Tempo_Total is zeroed only in Start, so once it passes 20 this clears every count on
        // each frame. A block adds at most 1 per frame, so from then on the cap of 3 no longer
        // applies and only each kind's interval limits spawning.
        if (Tempo_Total > 20)
        {
            Contador_A_Mais = 0;
            Contador_A_Menos = 0;
            Contador_B_Mais = 0;
            Contador_B_Menos = 0;
            Contador_AB_Mais = 0;
            Contador_AB_Menos = 0;
            Contador_O_Mais = 0;
            Contador_O_Menos = 0;
            Contador_Virus = 0;
            Contador_Vitamina = 0;
        }
        // The score is read through its type name, so it is static. Reaching the threshold draws
        // (int)(Random.value * 10) to pick a scene build index. Since Random.value can be exactly
        // 1.0, the draw runs from 0 to 10, and 10 comes up only on that exact value.
        if (PontosAMais.PontuacaoAMais >= ContadorPontos)
        {
            // Table for this score: 0, 1 and 8 load scene 12, 9 loads 8, 10 loads 9, and 2 to 7
            // load scenes 6 to 11 in order. For example, Random.value 0.47 gives 4 and loads scene
            // 8.
            ValorCenaAM = (int)(Random.value * 10);
            if (ValorCenaAM == 0) Application.LoadLevel(12);
            if (ValorCenaAM == 1) Application.LoadLevel(12);
            if (ValorCenaAM == 2) Application.LoadLevel(6);
            if (ValorCenaAM == 3) Application.LoadLevel(7);
            if (ValorCenaAM == 4) Application.LoadLevel(8);
            if (ValorCenaAM == 5) Application.LoadLevel(9);
            if (ValorCenaAM == 6) Application.LoadLevel(10);
            if (ValorCenaAM == 7) Application.LoadLevel(11);
            if (ValorCenaAM == 8) Application.LoadLevel(12);
            if (ValorCenaAM == 9) Application.LoadLevel(8);
            if (ValorCenaAM == 10) Application.LoadLevel(9);
            // Zeroing the static score after the load call stops this block from firing again on
            // the next Update while the score is still at or above the threshold.
            PontosAMais.PontuacaoAMais = 0;
        }
        // Each remaining score has a block of the same form with its own draw-to-scene table. If
        // several scores reach the threshold in one frame, each of their blocks calls LoadLevel in
        // turn.
        if (PontosAMenos.PontuacaoAMenos >= ContadorPontos)
        {
            // Table: 0, 1 and 9 load scene 5; 2 and 5 load 9; 3, 4, 6, 7 and 8 load 7, 8, 10, 11
            // and 12; 10 loads 8; no draw loads 6.
            ValorCenaA = (int)(Random.value * 10);
            if (ValorCenaA == 0) Application.LoadLevel(5);
            if (ValorCenaA == 1) Application.LoadLevel(5);
            if (ValorCenaA == 2) Application.LoadLevel(9);
            if (ValorCenaA == 3) Application.LoadLevel(7);
            if (ValorCenaA == 4) Application.LoadLevel(8);
            if (ValorCenaA == 5) Application.LoadLevel(9);
            if (ValorCenaA == 6) Application.LoadLevel(10);
            if (ValorCenaA == 7) Application.LoadLevel(11);
            if (ValorCenaA == 8) Application.LoadLevel(12);
            if (ValorCenaA == 9) Application.LoadLevel(5);
            if (ValorCenaA == 10) Application.LoadLevel(8);
            PontosAMenos.PontuacaoAMenos = 0;
        }
        if (PontosBMais.PontuacaoBMais >= ContadorPontos)
        {
            // Table: 0, 1 and 6 load scene 5; 2 and 9 load 6; 3 and 10 load 7; 4, 5, 7 and 8 load
            // 8, 9, 11 and 12; no draw loads 10.
            ValorCenaBM = (int)(Random.value * 10);
            if (ValorCenaBM == 0) Application.LoadLevel(5);
            if (ValorCenaBM == 1) Application.LoadLevel(5);
            if (ValorCenaBM == 2) Application.LoadLevel(6);
            if (ValorCenaBM == 3) Application.LoadLevel(7);
            if (ValorCenaBM == 4) Application.LoadLevel(8);
            if (ValorCenaBM == 5) Application.LoadLevel(9);
            if (ValorCenaBM == 6) Application.LoadLevel(5);
            if (ValorCenaBM == 7) Application.LoadLevel(11);
            if (ValorCenaBM == 8) Application.LoadLevel(12);
            if (ValorCenaBM == 9) Application.LoadLevel(6);
            if (ValorCenaBM == 10) Application.LoadLevel(7);
            PontosBMais.PontuacaoBMais = 0;
        }
        if (PontosBMenos.PontuacaoBMenos >= ContadorPontos)
        {
            // Table: 0 and 1 load scene 5; 2, 3, 4 and 6 load 6, 7, 8 and 10; 5, 7 and 9 load 11;
            // 8 and 10 load 12; no draw loads 9.
            ValorCenaB = (int)(Random.value * 10);
            if (ValorCenaB == 0) Application.LoadLevel(5);
            if (ValorCenaB == 1) Application.LoadLevel(5);
            if (ValorCenaB == 2) Application.LoadLevel(6);
            if (ValorCenaB == 3) Application.LoadLevel(7);
            if (ValorCenaB == 4) Application.LoadLevel(8);
            if (ValorCenaB == 5) Application.LoadLevel(11);
            if (ValorCenaB == 6) Application.LoadLevel(10);
            if (ValorCenaB == 7) Application.LoadLevel(11);
            if (ValorCenaB == 8) Application.LoadLevel(12);
            if (ValorCenaB == 9) Application.LoadLevel(11);
            if (ValorCenaB == 10) Application.LoadLevel(12);
            PontosBMenos.PontuacaoBMenos = 0;
        }
        if (PontosABMais.PontuacaoABMais >= ContadorPontos)
        {
            // Table: 0 and 1 load scene 5; 2 loads 6; 3 and 4 load 7; 5 and 9 load 9; 6 and 10
            // load 10; 7 and 8 load 11 and 12; no draw loads 8.
            ValorCenaABM = (int)(Random.value * 10);
            if (ValorCenaABM == 0) Application.LoadLevel(5);
            if (ValorCenaABM == 1) Application.LoadLevel(5);
            if (ValorCenaABM == 2) Application.LoadLevel(6);
            if (ValorCenaABM == 3) Application.LoadLevel(7);
            if (ValorCenaABM == 4) Application.LoadLevel(7);
            if (ValorCenaABM == 5) Application.LoadLevel(9);
            if (ValorCenaABM == 6) Application.LoadLevel(10);
            if (ValorCenaABM == 7) Application.LoadLevel(11);
            if (ValorCenaABM == 8) Application.LoadLevel(12);
            if (ValorCenaABM == 9) Application.LoadLevel(9);
            if (ValorCenaABM == 10) Application.LoadLevel(10);
            PontosABMais.PontuacaoABMais = 0;
        }
        if (PontosABMenos.PontuacaoABMenos >= ContadorPontos)
        {
            ValorCenaAB = (int)(Random.value * 10);
            // This block zeroes its score before the load calls as well as after them.
            PontosABMenos.PontuacaoABMenos = 0;
            // Table: 0, 1 and 10 load scene 5; 2 loads 6; 3 and 5 load 9; 4 loads 8; 6 loads 10; 7
            // and 9 load 11; 8 loads 12; no draw loads 7.
            if (ValorCenaAB == 0) Application.LoadLevel(5);
            if (ValorCenaAB == 1) Application.LoadLevel(5);
            if (ValorCenaAB == 2) Application.LoadLevel(6);
            if (ValorCenaAB == 3) Application.LoadLevel(9);
            if (ValorCenaAB == 4) Application.LoadLevel(8);
            if (ValorCenaAB == 5) Application.LoadLevel(9);
            if (ValorCenaAB == 6) Application.LoadLevel(10);
            if (ValorCenaAB == 7) Application.LoadLevel(11);
            if (ValorCenaAB == 8) Application.LoadLevel(12);
            if (ValorCenaAB == 9) Application.LoadLevel(11);
            if (ValorCenaAB == 10) Application.LoadLevel(5);
            PontosABMenos.PontuacaoABMenos = 0;
        }
        if (PontosOMais.PontuacaoOMais >= ContadorPontos)
        {
            // Table: 0, 1 and 10 load scene 5; 2 loads 6; 3 and 8 load 7; 4 and 5 load 8 and 9; 6
            // and 9 load 10; 7 loads 11; no draw loads 12.
            ValorCenaOM = (int)(Random.value * 10);
            if (ValorCenaOM == 0) Application.LoadLevel(5);
            if (ValorCenaOM == 1) Application.LoadLevel(5);
            if (ValorCenaOM == 2) Application.LoadLevel(6);
            if (ValorCenaOM == 3) Application.LoadLevel(7);
            if (ValorCenaOM == 4) Application.LoadLevel(8);
            if (ValorCenaOM == 5) Application.LoadLevel(9);
            if (ValorCenaOM == 6) Application.LoadLevel(10);
            if (ValorCenaOM == 7) Application.LoadLevel(11);
            if (ValorCenaOM == 8) Application.LoadLevel(7);
            if (ValorCenaOM == 9) Application.LoadLevel(10);
            if (ValorCenaOM == 10) Application.LoadLevel(5);
            PontosOMais.PontuacaoOMais = 0;
        }
        if (PontosOMenos.PontuacaoOMenos >= ContadorPontos)
        {
            // Table: 0 and 1 load scene 5; 2 and 10 load 6; 3 loads 7; 4 and 8 load 8; 5 and 6
            // load 9 and 10; 7 and 9 load 11; no draw loads 12.
            ValorCenaO = (int)(Random.value * 10);
            if (ValorCenaO == 0) Application.LoadLevel(5);
            if (ValorCenaO == 1) Application.LoadLevel(5);
            if (ValorCenaO == 2) Application.LoadLevel(6);
            if (ValorCenaO == 3) Application.LoadLevel(7);
            if (ValorCenaO == 4) Application.LoadLevel(8);
            if (ValorCenaO == 5) Application.LoadLevel(9);
            if (ValorCenaO == 6) Application.LoadLevel(10);
            if (ValorCenaO == 7) Application.LoadLevel(11);
            if (ValorCenaO == 8) Application.LoadLevel(8);
            if (ValorCenaO == 9) Application.LoadLevel(11);
            if (ValorCenaO == 10) Application.LoadLevel(6);
            PontosOMenos.PontuacaoOMenos = 0;
        }
    }
}
