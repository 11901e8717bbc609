// Plays the host's part that Unity's scenes and engine would: builds each scene's objects with the game's
// scripts, steps frames on the engine stand-in and prints what the scripts do.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

const float Frame = 0.05f;
float clock = 0;
var bloodType = args.Length > 0 ? args[0] : "A+";
var kinds = new Dictionary<string, (string scene, System.Type pontos, System.Type hud)>
{
    ["A+"] = ("JogoAMais", typeof(PontosAMais), typeof(amais)),
    ["A-"] = ("JogoAMenos", typeof(PontosAMenos), typeof(amenos)),
    ["B+"] = ("JogoBMais", typeof(PontosBMais), typeof(bmais)),
    ["B-"] = ("JogoBMenos", typeof(PontosBMenos), typeof(bmenos)),
    ["AB+"] = ("JogoABMais", typeof(PontosABMais), typeof(abmais)),
    ["AB-"] = ("JogoABMenos", typeof(PontosABMenos), typeof(abmenos)),
    ["O+"] = ("JogoOMais", typeof(PontosOMais), typeof(omais)),
    ["O-"] = ("JogoOMenos", typeof(PontosOMenos), typeof(omenos)),
};
if (!kinds.TryGetValue(bloodType, out var kind))
{
    System.Console.WriteLine("blood type: one of " + string.Join(" ", kinds.Keys));
    return 2;
}

Scene("splash");
var splash = new GameObject("SplashScreen").AddComponent<SplashScreen>();
splash.faderAnimator = new GameObject("Fader").AddComponent<Animator>();
splash.nextLevelName = "MenuPrincipal";
var fading = false;
Until(() => Application.loadedLevelName != null, 10, () =>
{
    if (splash.faderAnimator.GetBool("isFadingOut") != fading) Say("fader isFadingOut = " + (fading = !fading));
});
Say("asks for " + Asked());

Scene("main menu");
var menu = new GameObject("MenuPrincipal").AddComponent<MenuPrincipalControlador>();
menu.BotaoIniciar = Button("BotaoIniciar");
menu.BotaoInfo = Button("BotaoInfo");
menu.BotaoSair = Button("BotaoSair");
menu.Onclick("Iniciar");
Say("Iniciar clicked, StartScale = " + menu.BotaoIniciar.GetComponent<Animator>().GetBool("StartScale"));
Until(() => Application.loadedLevel != -1, 5, () => { });
Say("asks for " + Asked());

Scene("blood-type menu");
var types = new GameObject("MenuTipoSanguineo").AddComponent<MenuTipoSanguineoControlador>();
types.nextLevelNameAMais = kinds["A+"].scene;
types.nextLevelNameAMenos = kinds["A-"].scene;
types.nextLevelNameBMais = kinds["B+"].scene;
types.nextLevelNameBMenos = kinds["B-"].scene;
types.nextLevelNameABMais = kinds["AB+"].scene;
types.nextLevelNameABMenos = kinds["AB-"].scene;
types.nextLevelNameOMais = kinds["O+"].scene;
types.nextLevelNameOMenos = kinds["O-"].scene;
types.Onclick(bloodType);
Say(bloodType + " clicked, asks for " + Asked());

Scene("round " + bloodType);
new GameObject("Marcador").AddComponent<PosicaoMarcador>();
var eye = new GameObject("Camera");
eye.transform.position = new Vector3(0, 100, 0);
eye.transform.rotation = Quaternion.Euler(90, 0, 0);
var camera = eye.AddComponent<Camera>();
eye.AddComponent<ToqueTela>();
var respaw = new GameObject("Respaw").AddComponent<Respaw>();
respaw.Sangue_A_Mais = Item("A+", typeof(Sangue));
respaw.Sangue_A_Mais.AddComponent<AMaisRotation>();
respaw.Sangue_A_Mais.AddComponent<ColisaoParede>();
respaw.Sangue_A_Menos = Item("A-", typeof(Sangue));
respaw.Sangue_B_Mais = Item("B+", typeof(Sangue));
respaw.Sangue_B_Menos = Item("B-", typeof(Sangue));
respaw.Sangue_AB_Mais = Item("AB+", typeof(Sangue));
respaw.Sangue_AB_Menos = Item("AB-", typeof(Sangue));
respaw.Sangue_O_Mais = Item("O+", typeof(Sangue));
respaw.Sangue_O_Menos = Item("O-", typeof(Sangue));
respaw.Virus = Item("Virus", typeof(Virus));
respaw.Vitamina = Item("Vitamina", typeof(Vitamina));
// The drops move along +Z from around the marker, through the player and on into the wall.
Place(new GameObject("Jogador"), new Vector3(0, 1, 120), 65).AddComponent(kind.pontos);
Place(new GameObject("Parede") { tag = "Parede" }, new Vector3(0, 1, 260), 70);
dynamic hud = new GameObject("HUD").AddComponent(kind.hud);
hud.Vidas = new GameObject("Vidas").AddComponent<GUIText>();
hud.Pontos = new GameObject("Pontos").AddComponent<GUIText>();
var tags = new[] { "A+", "A-", "B+", "B-", "AB+", "AB-", "O+", "O-", "Virus", "Vitamina" };
var seen = new HashSet<GameObject>();
string shown = null;
GameObject touched = null;
var aim = "";
Until(() => Application.loadedLevel != -1, 90, () =>
{
    if (touched != null && Input.touchCount > 0)
    {
        Say(aim + (touched ? "it is still there" : "destroyed it"));
        Input.touches = new Touch[0];
    }
    foreach (var item in tags.SelectMany(GameObject.FindGameObjectsWithTag).Where(seen.Add))
        Say($"spawn {item.tag} at {item.transform.position}");
    string lines = hud.Pontos.text + "  " + hud.Vidas.text;
    if (lines != shown) Say("HUD " + (shown = lines));
    if (touched == null && clock >= 10)
    {
        touched = seen.Last(item => item);
        var point = camera.WorldToScreenPoint(touched.transform.position);
        Input.touches = new[] { new Touch { position = new Vector2(point.x, point.y) } };
        aim = $"touch at ({point.x:F0}, {point.y:F0}), where the {touched.tag} at {touched.transform.position} stands: ";
    }
});
Say("round over, asks for " + Asked());

Scene("game over");
var over = new GameObject("FimJogo").AddComponent<FimJogoControlador>();
over.Onclick("Iniciar");
Say("Iniciar clicked, asks for " + Asked());
Scene("game over");
over.Onclick("Continuar");
Say("Continuar clicked, asks for " + Asked());
Click("Jogar", new GameObject("Jogar").AddComponent<JogarControlador>().Onclick);
Click("Criadores", new GameObject("Info").AddComponent<InfoJogoControlador>().Onclick);
Click("Retornar", new GameObject("Retornar").AddComponent<RetornarControlador>().Onclick);
Click("RetornarMenu", new GameObject("RetornarMenu").AddComponent<RetornarMenuControlador>().Onclick);
return 0;

void Scene(string name)
{
    PlayerLoop.Reset();
    clock = 0;
    System.Console.WriteLine($"== {name}");
}

void Say(string line)
{
    System.Console.WriteLine($"{clock,6:F2}s  {line}");
}

void Until(System.Func<bool> done, float limit, System.Action watch)
{
    while (!done() && clock < limit)
    {
        PlayerLoop.Step(Frame);
        clock += Frame;
        watch();
    }
}

string Asked()
{
    if (Application.quitAsked) return "quit";
    if (Application.loadedLevelName != null) return $"level \"{Application.loadedLevelName}\"";
    return Application.loadedLevel == -1 ? "nothing" : "level " + Application.loadedLevel;
}

void Click(string action, System.Action<string> onclick)
{
    Scene(action);
    onclick(action);
    Say(action + " clicked, asks for " + Asked());
}

RectTransform Button(string name)
{
    var button = new GameObject(name);
    button.AddComponent<Animator>();
    return button.AddComponent<RectTransform>();
}

GameObject Place(GameObject solid, Vector3 position, float radius)
{
    solid.transform.position = position;
    solid.AddComponent<SphereCollider>().radius = radius;
    return solid;
}

GameObject Item(string tag, System.Type script)
{
    var item = new GameObject(tag, prefab: true) { tag = tag };
    item.AddComponent<SphereCollider>();
    item.AddComponent<Rigidbody>();
    item.AddComponent(script);
    return item;
}
