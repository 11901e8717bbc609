/*
 * Drives the game's scripts through a stepped scene and checks spawning, level switching on
 * points, item movement and wall removal, per-blood-type scoring, HUD text, and touch or click
 * destruction. Each test builds objects with Solid, Drop or Prefab, advances frames with Run, then
 * asserts on positions, static score fields, Application.loadedLevel, or whether an object still
 * exists. Scores, BloodTags, the compatibles list and the HUD type list are matched by index, so
 * all four must keep the same blood-type order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests : SceneTest
{
    static readonly string[] BloodTags = { "A+", "A-", "B+", "B-", "AB+", "AB-", "O+", "O-" };

    /// <summary>
    /// Each blood type's Pontos class with its static points and life fields, in the order of BloodTags.
    /// </summary>
    static readonly (System.Type type, string points, string life)[] Scores =
    {
        (typeof(PontosAMais), "PontuacaoAMais", "VidasAMais"),
        (typeof(PontosAMenos), "PontuacaoAMenos", "VidasAMenos"),
        (typeof(PontosBMais), "PontuacaoBMais", "VidasBMais"),
        (typeof(PontosBMenos), "PontuacaoBMenos", "VidasBMenos"),
        (typeof(PontosABMais), "PontuacaoABMais", "VidasABMais"),
        (typeof(PontosABMenos), "PontuacaoABMenos", "VidasABMenos"),
        (typeof(PontosOMais), "PontuacaoOMais", "VidasOMais"),
        (typeof(PontosOMenos), "PontuacaoOMenos", "VidasOMenos"),
    };

    /// <summary>
    /// Gives a tagged object built with the prefab flag and no collider. It serves as a spawner
    /// template or as the other party of a hand-built Collision.
    /// </summary>
    static GameObject Prefab(string tag)
    {
        return new GameObject(tag, prefab: true) { tag = tag };
    }

    /// <summary>
    /// Gives a collider sphere carrying Sangue. The movement test expects it to advance like Virus
    /// and Vitamina.
    /// </summary>
    static GameObject Drop(string tag, Vector3 position)
    {
        var drop = Solid(tag, position);
        drop.AddComponent<Sangue>();
        return drop;
    }

    /// <summary>
    /// Reads a public static field by name through reflection. The cast throws if that field is not
    /// a float.
    /// </summary>
    static float Static(System.Type type, string field)
    {
        return (float)type.GetField(field).GetValue(null);
    }

    [Fact]
    public void SpawnerClonesItsPrefabsAroundTheMarkerThreeAtATimeUntilTheCountsClear()
    {
        var marker = new GameObject("Marcador");
        marker.transform.position = new Vector3(100, 0, 50);
        marker.AddComponent<PosicaoMarcador>();
        var respaw = new GameObject("Respaw").AddComponent<Respaw>();
        respaw.transform.rotation = Quaternion.Euler(0, 90, 0);
        respaw.Sangue_A_Mais = Prefab("A+");
        respaw.Sangue_A_Menos = Prefab("A-");
        respaw.Sangue_B_Mais = Prefab("B+");
        respaw.Sangue_B_Menos = Prefab("B-");
        respaw.Sangue_AB_Mais = Prefab("AB+");
        respaw.Sangue_AB_Menos = Prefab("AB-");
        respaw.Sangue_O_Mais = Prefab("O+");
        respaw.Sangue_O_Menos = Prefab("O-");
        respaw.Virus = Prefab("Virus");
        respaw.Vitamina = Prefab("Vitamina");
        // One frame lets the marker publish its position before the spawner relies on it.
        Run(0.1f);
        Assert.Equal(100, PosicaoMarcador.PosicaoGame_Object.x);
        // Sets the spawn timer far below zero before running 300 frames. The test then expects
        // exactly three clones of every tag.
        Respaw.Tempo_Total = -100;
        Run(30);
        foreach (var tag in BloodTags.Concat(new[] { "Virus", "Vitamina" }))
            Assert.Equal(3, GameObject.FindGameObjectsWithTag(tag).Length);
        foreach (var clone in GameObject.FindGameObjectsWithTag("O+"))
        {
            var offset = clone.transform.position - marker.transform.position;
            // A clone's x offset from the marker must fall in 22..32 or in -22..-12. For example,
            // an offset of 25 passes and 15 fails.
            Assert.True(offset.x >= 22 && offset.x <= 32 || offset.x >= -22 && offset.x <= -12);
            Assert.Equal(1, offset.y);
            // Only the y components of the two quaternions are compared.
            Assert.Equal(respaw.transform.rotation.y, clone.transform.rotation.y);
        }
        // After the timer is moved to 21, more O+ clones are expected to appear within 6 seconds.
        Respaw.Tempo_Total = 21;
        Run(6);
        Assert.True(GameObject.FindGameObjectsWithTag("O+").Length > 3);
    }

    [Fact]
    public void PointsReachingTheThresholdSwitchLevelAndClearThePoints()
    {
        var player = Solid("Jogador", new Vector3(0, 0, 10));
        player.AddComponent<PontosAMais>();
        new GameObject("Respaw").AddComponent<Respaw>();
        // A- is compatible with A+, so reaching the player adds 10 and lifts 390 to the 400
        // threshold.
        Drop("A-", new Vector3(0, 0, 0));
        Run(0.1f);
        PontosAMais.PontuacaoAMais = 390;
        Run(0.5f);
        Assert.Contains(Application.loadedLevel, new[] { 6, 7, 8, 9, 10, 11, 12 });
        Assert.Equal(0, PontosAMais.PontuacaoAMais);
    }

    [Fact]
    public void APlusLevelTableMapsEachRollToItsLevel()
    {
        // The index is respaw.ValorCenaAM and the value is the level. For example, roll 2 loads 6,
        // roll 9 loads 8, and rolls 0, 1 and 8 load 12.
        var table = new[] { 12, 12, 6, 7, 8, 9, 10, 11, 12, 8 };
        var respaw = new GameObject("Respaw").AddComponent<Respaw>();
        Run(0.1f);
        // 399 is one short of the threshold, so no level loads and loadedLevel stays -1.
        PontosAMais.PontuacaoAMais = 399;
        Run(0.1f);
        Assert.Equal(-1, Application.loadedLevel);
        var seen = new bool[10];
        // Tries seeds until all ten rolls have been seen. A roll outside 0..9 would throw on table
        // and seen.
        for (var seed = 0; seen.Contains(false); seed++)
        {
            Random.InitState(seed);
            Respaw.Tempo_Total = 0;
            PontosAMais.PontuacaoAMais = 400;
            Run(0.1f);
            Assert.Equal(table[respaw.ValorCenaAM], Application.loadedLevel);
            seen[respaw.ValorCenaAM] = true;
        }
    }

    [Fact]
    public void ItemsMoveForwardAtThirtyAndAreRemovedByAWall()
    {
        // The movers are 5 apart in z, so they never touch each other.
        var movers = new[] { Drop("A+", new Vector3(0, 0, 0)), Solid("Virus", new Vector3(0, 0, 5)), Solid("Vitamina", new Vector3(0, 0, 10)) };
        movers[1].AddComponent<Virus>();
        movers[2].AddComponent<Vitamina>();
        foreach (var mover in movers)
        {
            // A yaw of 90 degrees turns forward to +x. Each wall sits 40 ahead with radius 2, so a
            // mover meets it at about x = 37.5.
            mover.transform.rotation = Quaternion.Euler(0, 90, 0);
            Solid("Parede", mover.transform.position + new Vector3(40, 0, 0), 2);
        }
        // The stuck item overlaps a player object and is expected to stay. The blocked item
        // overlaps a wall and is expected to be removed.
        var stuck = Solid("A+", new Vector3(0, 0, 50));
        stuck.AddComponent<ColisaoParede>();
        Solid("Jogador", new Vector3(0, 0, 50.5f));
        var blocked = Solid("A+", new Vector3(0, 0, 60));
        blocked.AddComponent<ColisaoParede>();
        Solid("Parede", new Vector3(0, 0, 60.5f));
        var spinner = new GameObject("A+").AddComponent<AMaisRotation>();
        Run(0.5f);
        foreach (var mover in movers)
        {
            // 30 units per second for 0.5 s gives x = 15, checked to 3 decimals.
            Assert.Equal(15, mover.transform.position.x, 3);
            Assert.True(mover);
        }
        Assert.True(stuck);
        Assert.False(blocked);
        var forward = spinner.transform.rotation * new Vector3(0, 0, 1);
        // A forward y of -0.5 matches a forward axis tipped 30 degrees below the horizontal.
        Assert.Equal(-0.5f, forward.y, 3);
        // One more second would carry x to 45, past the contact at 37.5, so every mover should be
        // gone.
        Run(1);
        Assert.All(movers, mover => Assert.False(mover));
    }

    [Fact]
    public void ACompatibleDropScoresAndAnotherCostsLife()
    {
        var player = Solid("Jogador", new Vector3(0, 0, 10));
        player.AddComponent<PontosAMais>();
        // O- starts 10 from the player and meets it at 0.3 s. B+ starts 13 away and meets it at
        // 0.4 s, so both land inside 0.5 s.
        Drop("O-", new Vector3(0, 0, 0));
        Drop("B+", new Vector3(0, 0, -3));
        Run(0.5f);
        Assert.Equal(10, PontosAMais.PontuacaoAMais);
        // The test expects life to start at 100 and drop by 10 for the one incompatible B+.
        Assert.Equal(90, PontosAMais.VidasAMais);
    }

    [Fact]
    public void EachBloodTypeScoresItsCompatibleDropsVirusesAndVitamins()
    {
        // Each entry lists, in Scores order, the tags that type accepts. For example, B- accepts
        // only B- and O-.
        var compatibles = new[] { "A+ A- O+ O-", "A- O-", "B+ B- O+ O-", "B- O-", "A+ A- B+ B- AB+ AB- O+ O-", "A- B- AB- O-", "O+ O-", "O-" };
        for (var i = 0; i < Scores.Length; i++)
        {
            var (type, points, life) = Scores[i];
            var compatible = compatibles[i];
            // The handle is dynamic so the same calls work on whichever Pontos type Scores names.
            dynamic pontos = new GameObject("Jogador").AddComponent(type);
            foreach (var tag in BloodTags)
            {
                // Start runs before each tag so that every tag is judged from 0 points and 100
                // life.
                pontos.Start();
                // The Collision is built by hand, with no physics involved.
                pontos.OnCollisionEnter(new Collision { gameObject = Prefab(tag) });
                var scores = compatible.Split(' ').Contains(tag);
                Assert.Equal(scores ? 10 : 0, Static(type, points));
                Assert.Equal(scores ? 100 : 90, Static(type, life));
            }
            pontos.Start();
            pontos.OnCollisionEnter(new Collision { gameObject = Prefab("Virus") });
            // A virus is expected to take life from 100 to 60.
            Assert.Equal(60, Static(type, life));
            pontos.OnCollisionEnter(new Collision { gameObject = Prefab("Vitamina") });
            pontos.OnCollisionEnter(new Collision { gameObject = Prefab("Vitamina") });
            // Two vitamins are expected to take points from 0 to 60 and life from 60 back to 100.
            Assert.Equal(60, Static(type, points));
            Assert.Equal(100, Static(type, life));
            Application.loadedLevel = -1;
            pontos.Update();
            Assert.Equal(-1, Application.loadedLevel);
            // With life set to 0, Update is expected to load level 13. With life above 0, it loads
            // nothing.
            type.GetField(life).SetValue(null, 0f);
            pontos.Update();
            Assert.Equal(13, Application.loadedLevel);
        }
    }

    [Fact]
    public void EachHudWritesTheLifeAndPointsOfItsBloodType()
    {
        // The HUD types are listed in Scores order.
        var huds = new[] { typeof(amais), typeof(amenos), typeof(bmais), typeof(bmenos), typeof(abmais), typeof(abmenos), typeof(omais), typeof(omenos) };
        for (var i = 0; i < huds.Length; i++)
        {
            var (pontos, points, life) = Scores[i];
            new GameObject("Jogador").AddComponent(pontos);
            dynamic hud = new GameObject("HUD").AddComponent(huds[i]);
            hud.Vidas = new GameObject("Vidas").AddComponent<GUIText>();
            hud.Pontos = new GameObject("Pontos").AddComponent<GUIText>();
            // The first frame runs each component's start before the fields are set, so the values
            // set after it are the ones displayed.
            Run(0.1f);
            pontos.GetField(points).SetValue(null, 10f * i);
            pontos.GetField(life).SetValue(null, 50f - i);
            Run(0.1f);
            // The Pontos text is expected to carry the life line and the Vidas text the points
            // line. For i = 2, that is "VIDAS: 48" and "PONTOS: 20".
            Assert.Equal("VIDAS: " + (50 - i), (string)hud.Pontos.text);
            Assert.Equal("PONTOS: " + 10 * i, (string)hud.Vidas.text);
        }
    }

    /// <summary>
    /// Puts ToqueTela on the camera object and returns the Camera used to project targets to the
    /// screen.
    /// </summary>
    static Camera Camera()
    {
        var camera = new GameObject("Camera");
        camera.AddComponent<ToqueTela>();
        return camera.AddComponent<Camera>();
    }

    /// <summary>
    /// Drops the depth component because touch and mouse positions are 2D.
    /// </summary>
    static Vector2 ScreenPoint(Camera camera, GameObject target)
    {
        var point = camera.WorldToScreenPoint(target.transform.position);
        return new Vector2(point.x, point.y);
    }

    [Fact]
    public void ATouchOrAClickDestroysAndPushesTheBodyUnderIt()
    {
        var camera = Camera();
        var drop = Solid("O+", new Vector3(3, 2, 20));
        var body = drop.AddComponent<Rigidbody>();
        Input.touches = new[] { new Touch { position = ScreenPoint(camera, drop) } };
        Run(0.1f);
        Assert.False(drop);
        // The touched body is expected to be pushed as well as destroyed.
        Assert.NotEqual(0, body.velocity.magnitude);
        // Clears touches so the mouse path is tested alone.
        Input.touches = new Touch[0];
        var clicked = Solid("B-", new Vector3(-4, -1, 15));
        clicked.AddComponent<Rigidbody>();
        Input.mousePosition = ScreenPoint(camera, clicked);
        Input.mouseHeld = true;
        Run(0.1f);
        Assert.False(clicked);
    }

    [Fact]
    public void TouchIgnoresAHitWithoutABodyAndFiresOnceWhileHeld()
    {
        var camera = Camera();
        // The wall has no Rigidbody and lies on the same ray in front of the body. Neither one is
        // expected to be destroyed.
        var wall = Solid("Parede", new Vector3(0, 0, 10));
        var behind = Solid("O+", new Vector3(0, 0, 20));
        behind.AddComponent<Rigidbody>();
        Input.touches = new[] { new Touch { position = ScreenPoint(camera, wall) } };
        Run(0.1f);
        Assert.True(wall);
        Assert.True(behind);
        // Releasing for one frame makes the next touch count as a new press.
        Input.touches = new Touch[0];
        Run(0.1f);
        var first = Solid("A+", new Vector3(5, 0, 10));
        first.AddComponent<Rigidbody>();
        Input.touches = new[] { new Touch { position = ScreenPoint(camera, first) } };
        Run(0.1f);
        // The second body appears while the touch is still held. It is expected to survive,
        // because a press fires only once.
        var second = Solid("A+", new Vector3(5, 0, 10));
        second.AddComponent<Rigidbody>();
        Run(0.1f);
        Assert.False(first);
        Assert.True(second);
    }
}
