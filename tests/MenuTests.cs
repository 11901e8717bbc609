using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    static RectTransform Button()
    {
        var button = new GameObject("Botao");
        button.AddComponent<Animator>();
        return button.AddComponent<RectTransform>();
    }

    [Fact]
    public void SplashFadesOutThenBackThenAsksForTheNextLevel()
    {
        var splash = new GameObject("Splash").AddComponent<SplashScreen>();
        splash.faderAnimator = new GameObject("Fader").AddComponent<Animator>();
        splash.nextLevelName = "MenuPrincipal";
        Run(0.1f);
        Assert.True(splash.faderAnimator.GetBool("isFadingOut"));
        Run(2);
        Assert.False(splash.faderAnimator.GetBool("isFadingOut"));
        Assert.Null(Application.loadedLevelName);
        Run(2);
        Assert.Equal("MenuPrincipal", Application.loadedLevelName);
    }

    [Fact]
    public void MainMenuAnimatesTheButtonThenActsAfterTheDelay()
    {
        var menu = new GameObject("Menu").AddComponent<MenuPrincipalControlador>();
        menu.BotaoIniciar = Button();
        menu.BotaoInfo = Button();
        menu.BotaoSair = Button();
        menu.Onclick("Iniciar");
        Assert.True(menu.BotaoIniciar.GetComponent<Animator>().GetBool("StartScale"));
        Run(0.4f);
        Assert.Equal(-1, Application.loadedLevel);
        Run(0.1f);
        Assert.Equal(4, Application.loadedLevel);
        menu.Onclick("Info");
        Run(0.5f);
        Assert.True(menu.BotaoInfo.GetComponent<Animator>().GetBool("StartScale"));
        Assert.Equal(3, Application.loadedLevel);
        menu.Onclick("Sair");
        Assert.False(Application.quitAsked);
        Run(0.5f);
        Assert.True(Application.quitAsked);
    }

    [Fact]
    public void PlayAnimatorFromChildTriggersTheChildsAnimator()
    {
        var menu = new GameObject("Menu").AddComponent<MenuPrincipalControlador>();
        var button = new GameObject("Botao");
        var image = new GameObject("Imagem");
        image.transform.parent = button.transform;
        var animator = image.AddComponent<Animator>();
        menu.PlayAnimator(button, "StartScale", true);
        Assert.True(animator.GetBool("StartScale"));
    }

    [Fact]
    public void PlayButtonAsksForLevelTwo()
    {
        new GameObject("Jogar").AddComponent<JogarControlador>().Onclick("Jogar");
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void InfoScreenAsksForCreatorsOrMenu()
    {
        var info = new GameObject("Info").AddComponent<InfoJogoControlador>();
        info.Onclick("Criadores");
        Assert.Equal(3, Application.loadedLevel);
        info.Onclick("Menu");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void ReturnButtonsAskForLevelOne()
    {
        new GameObject("Retornar").AddComponent<RetornarControlador>().Onclick("Retornar");
        Assert.Equal(1, Application.loadedLevel);
        Application.loadedLevel = -1;
        new GameObject("RetornarMenu").AddComponent<RetornarMenuControlador>().Onclick("RetornarMenu");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void BloodTypeMenuAsksForTheSceneSetForEachType()
    {
        var menu = new GameObject("Menu").AddComponent<MenuTipoSanguineoControlador>();
        menu.nextLevelNameAMais = "A+";
        menu.nextLevelNameAMenos = "A-";
        menu.nextLevelNameBMais = "B+";
        menu.nextLevelNameBMenos = "B-";
        menu.nextLevelNameABMais = "AB+";
        menu.nextLevelNameABMenos = "AB-";
        menu.nextLevelNameOMais = "O+";
        menu.nextLevelNameOMenos = "O-";
        foreach (var type in new[] { "A+", "A-", "B+", "B-", "AB+", "AB-", "O+", "O-" })
        {
            menu.Onclick(type);
            Assert.Equal(type, Application.loadedLevelName);
        }
    }

    [Fact]
    public void GameOverMenuRestartsOrQuits()
    {
        var menu = new GameObject("FimJogo").AddComponent<FimJogoControlador>();
        menu.Onclick("Iniciar");
        Assert.Equal(1, Application.loadedLevel);
        menu.Onclick("Sair");
        Assert.True(Application.quitAsked);
    }

    [Fact]
    public void UnknownButtonStringsAskForNothing()
    {
        var clicks = new System.Action<string>[]
        {
            new GameObject("Menu").AddComponent<MenuPrincipalControlador>().Onclick,
            new GameObject("Jogar").AddComponent<JogarControlador>().Onclick,
            new GameObject("Info").AddComponent<InfoJogoControlador>().Onclick,
            new GameObject("Retornar").AddComponent<RetornarControlador>().Onclick,
            new GameObject("RetornarMenu").AddComponent<RetornarMenuControlador>().Onclick,
            new GameObject("Tipo").AddComponent<MenuTipoSanguineoControlador>().Onclick,
            new GameObject("FimJogo").AddComponent<FimJogoControlador>().Onclick,
        };
        foreach (var click in clicks)
        {
            click("iniciar");
            click("A");
        }
        Run(1);
        Assert.Equal(-1, Application.loadedLevel);
        Assert.Null(Application.loadedLevelName);
        Assert.False(Application.quitAsked);
    }
}
