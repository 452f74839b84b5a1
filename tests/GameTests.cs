using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    private static void Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Host.Run(command);
        }
    }

    private static void Click(string button, int times)
    {
        Run(Enumerable.Repeat("click " + button, times).ToArray());
    }

    private static string Scene()
    {
        return SceneManager.GetActiveScene().name;
    }

    private static bool Active(string name)
    {
        return Host.Find(name).activeSelf;
    }

    private static string Text(string name)
    {
        return Host.Find(name).GetComponent<Text>().text;
    }

    private static Vector3 Position(string name)
    {
        return Host.Find(name).transform.position;
    }

    private static T Get<T>(string name) where T : Component
    {
        return Host.Find(name).GetComponent<T>();
    }

    [Fact]
    public void StartScreen_BeginLoadsTheConfession_ExitEndsTheProgram()
    {
        Host.Load(Host.StartScene);
        Run("click StartButton");
        Assert.Equal(Host.ConfessionScene, Scene());

        Host.Load(Host.StartScene);
        Run("click ExitButton");
        Assert.True(Host.quit);
    }

    [Fact]
    public void Confession_FirstLinesShowTheirSpeakers_NinthAsksAndHidesNext()
    {
        Host.Load(Host.ConfessionScene);
        Run("click NextButton");
        Assert.Equal("Today i got a love letter telling me to go to the cherry tree after school. I wonder who it's from.", Text("Text"));
        Assert.Equal("Arato", Text("Name"));
        Run("click NextButton");
        Assert.Equal("A girl appeared from behind the tree.", Text("Text"));
        Assert.Equal("", Text("Name"));
        Run("click NextButton");
        Assert.Equal("Amaya", Text("Name"));
        Assert.True(Active("AmayaBody"));

        Click("NextButton", 6);
        Assert.Equal("So will you go out with me?", Text("Text"));
        Assert.True(Active("Choice1") && Active("Choice2"));
        Assert.False(Active("NextButton"));
        Run("click NextButton");
        Assert.Equal("So will you go out with me?", Text("Text"));
    }

    [Fact]
    public void Confession_NoShowsTheRetryScreen_RetryStartsAgain()
    {
        Host.Load(Host.ConfessionScene);
        Click("NextButton", 9);
        Run("click Choice2");
        Assert.True(Active("RetryScreen") && Active("RetryButton"));

        Run("click RetryButton");
        Assert.Equal(Host.ConfessionScene, Scene());
        Assert.False(Active("RetryScreen"));
        Run("click NextButton");
        Assert.Equal("Arato", Text("Name"));
        Assert.StartsWith("Today i got a love letter", Text("Text"));
    }

    [Fact]
    public void Confession_YesGoesOnToTheLastLine_ThenTheLevel()
    {
        Host.Load(Host.ConfessionScene);
        Click("NextButton", 9);
        Run("click Choice1");
        Assert.Equal("of cource i will. its hard to say no if it comes from you.", Text("Text"));
        Assert.True(Active("NextButton"));
        Assert.False(Active("Choice1"));
        Run("click NextButton");
        Assert.Equal("Really!", Text("Text"));
        Assert.True(Active("AmayaHappyFace"));

        Click("NextButton", 153);
        Assert.Equal("alright let's go", Text("Text"));
        Assert.Equal(Host.ConfessionScene, Scene());
        Run("click NextButton");
        Assert.Equal(Host.LevelScene, Scene());
    }

    [Fact]
    public void Player_WalksAndFacesTheWayOfTheKey_WalkResetsWithNoKey()
    {
        Host.Load(Host.LevelScene);
        Run("key D 2");
        Assert.Equal(5f, Get<Rigidbody2D>("Player").velocity.x);
        Assert.False(Get<SpriteRenderer>("Player").flipX);
        Assert.Equal(1f, Get<Animator>("Player").GetFloat("Walk"));
        Assert.Equal(0.1, Position("Player").x, 3);

        Run("key A 2");
        Assert.Equal(-5f, Get<Rigidbody2D>("Player").velocity.x);
        Assert.True(Get<SpriteRenderer>("Player").flipX);

        Run("wait 1");
        Assert.Equal(0f, Get<Animator>("Player").GetFloat("Walk"));
    }

    [Fact]
    public void Player_JumpsOnlyWhenGrounded_AContactGroundsAgain()
    {
        Host.Load(Host.LevelScene);
        Run("key Space 2");
        Assert.Equal(8f, Get<Rigidbody2D>("Player").velocity.y);
        Assert.False(Get<Animator>("Player").GetBool("isGrounded"));

        // The stand-in has no gravity: the jump is ended by hand.
        Get<Rigidbody2D>("Player").velocity = Vector3.zero;
        Run("key Space 2");
        Assert.Equal(0f, Get<Rigidbody2D>("Player").velocity.y);

        // A block above the player is a ceiling, not ground.
        Run("hit Player DiagonalBlock", "key Space 2");
        Assert.Equal(0f, Get<Rigidbody2D>("Player").velocity.y);

        Run("hit Player Ground", "key Space 2");
        Assert.Equal(8f, Get<Rigidbody2D>("Player").velocity.y);
    }

    [Fact]
    public void Player_RRestartsTheLevel()
    {
        Host.Load(Host.LevelScene);
        Run("key D 5", "hit Player Enemy");
        Run("key R");
        Assert.Equal(Host.LevelScene, Scene());
        Assert.Equal(0f, Position("Player").x);
        Assert.False(Active("GameOverUI"));
    }

    [Fact]
    public void Camera_FollowsAfterAContact_StopsAtATriggerExit()
    {
        Host.Load(Host.LevelScene);
        Run("key D 3");
        Assert.Equal(0f, Position("Camera").x);

        Run("hit Player Ground", "wait 2");
        Assert.Equal(Position("Player").x + 0.1, Position("Camera").x, 3);
        Assert.Equal(Position("Player").y + 0.1, Position("Camera").y, 3);
        Assert.Equal(-10f, Position("Camera").z);

        Run("exit Player Switch");
        float x = Position("Camera").x;
        Run("key D 3");
        Assert.Equal(x, Position("Camera").x);
    }

    [Fact]
    public void GameOver_ShownByAContactWithLayer10Only()
    {
        Host.Load(Host.LevelScene);
        Run("hit Player Layer11", "hit Player Ground");
        Assert.False(Active("GameOverUI"));
        Run("hit Player FlyingEnemy");
        Assert.True(Active("GameOverUI"));
    }

    [Theory]
    [InlineData("Enemy")]
    [InlineData("FlyingEnemy")]
    public void Enemies_TurnAtLayer12_AndFaceTheirWayAfterTwoTurns(string enemy)
    {
        Host.Load(Host.LevelScene);
        float x = Position(enemy).x;
        Run("wait 1");
        Assert.Equal(x + 0.1, Position(enemy).x, 3);

        Run("hit " + enemy + " Ground", "wait 1");
        Assert.Equal(x + 0.2, Position(enemy).x, 3);

        Run("hit " + enemy + " RightWall", "wait 1");
        Assert.Equal(x + 0.1, Position(enemy).x, 3);
        Assert.True(Get<SpriteRenderer>(enemy).flipX);

        Run("hit " + enemy + " LeftWall", "wait 1");
        Assert.Equal(x + 0.2, Position(enemy).x, 3);
        Assert.False(Get<SpriteRenderer>(enemy).flipX);
    }

    [Theory]
    [InlineData("Enemy", "Ground", "Layer11")]
    [InlineData("FlyingEnemy", "Layer11", "Ground")]
    public void Enemies_KnockedOutByTheirOwnTriggerLayer(string enemy, string other, string knockout)
    {
        Host.Load(Host.LevelScene);
        Run("enter " + enemy + " " + other);
        Assert.True(Active(enemy));
        Run("enter " + enemy + " " + knockout);
        Assert.False(Active(enemy));
    }

    [Theory]
    [InlineData("Movingblock", 0, 1)]
    [InlineData("HorizontalBlock", 1, 0)]
    [InlineData("DiagonalBlock", 1, 1)]
    public void Blocks_MoveAlongTheirAxis_AndReverseAtLayer12Only(string block, int dx, int dy)
    {
        Host.Load(Host.LevelScene);
        Vector3 start = Position(block);
        Run("wait 1", "hit " + block + " Ground", "wait 1");
        Assert.Equal(start.x + 0.2 * dx, Position(block).x, 3);
        Assert.Equal(start.y + 0.2 * dy, Position(block).y, 3);

        Run("hit " + block + " LeftWall", "wait 2");
        Assert.Equal(start.x, Position(block).x, 3);
        Assert.Equal(start.y, Position(block).y, 3);
    }

    [Fact]
    public void Switch_OpensTheBreakableWallsForLayer9Only()
    {
        Host.Load(Host.LevelScene);
        Run("enter Switch Enemy");
        Assert.True(Active("BreakableWall1") && Active("BreakableWall2"));
        Run("enter Switch Player");
        Assert.False(Active("BreakableWall1") || Active("BreakableWall2"));
    }

    [Fact]
    public void Portal_LoadsTheRedoSceneForLayer9Only()
    {
        Host.Load(Host.LevelScene);
        Run("hit Portal Enemy");
        Assert.Equal(Host.LevelScene, Scene());
        Run("hit Portal Player");
        Assert.Equal(Host.RedoScene, Scene());
    }

    [Fact]
    public void Redo_YesEndsInGameOver_RestartStartsAgain()
    {
        Host.Load(Host.RedoScene);
        Click("NextButton", 14);
        Assert.False(Active("NextButton"));
        Run("click Choice1");
        Assert.Equal("Corpse", Text("Name"));
        Click("NextButton", 11);
        Assert.False(Active("GameOverScreen"));
        Run("click NextButton");
        Assert.True(Active("GameOverScreen") && Active("RestartButton"));
        Assert.False(Active("VictoryScreen") || Active("DemonMitsuSmile"));

        Run("click RestartButton", "click NextButton");
        Assert.Equal(Host.RedoScene, Scene());
        Assert.Equal("What the hell I almost died in there", Text("Text"));
        Assert.False(Active("GameOverScreen"));
    }

    [Fact]
    public void Redo_NoEndsInVictory_MainMenuReturnsToTheStart()
    {
        Host.Load(Host.RedoScene);
        Click("NextButton", 14);
        Run("click Choice2", "click NextButton");
        Assert.Equal("I get it sorry that I bother you.", Text("Text"));
        Click("NextButton", 16);
        Assert.Equal("Later.", Text("Text"));
        Assert.False(Active("AmayaHappyFace"));
        Click("NextButton", 42);
        Assert.False(Active("VictoryScreen"));
        Run("click NextButton");
        Assert.True(Active("VictoryScreen") && Active("MainMenuButton"));
        Assert.False(Active("GameOverScreen") || Active("CorpseAngryEye") || Active("CorpseAngryMouth"));

        Run("click MainMenuButton");
        Assert.Equal(Host.StartScene, Scene());
    }
}
