// An example host that does the Unity engine's part.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Program
{
    /// <summary>
    /// Must stay declared before red and green, because static initializers run in text order and
    /// Add puts each new object into this list.
    /// </summary>
    public static List<GameObject> scene = new();
    /// <summary>
    /// The two sounds are built once for the whole run and held here across scenes, even though
    /// Open clears their objects from the scene list.
    /// </summary>
    static Audio red = Add(new AudioSource(), "red").gameObject.AddComponent<Audio>();
    static Audio2 green = Add(new AudioSource(), "green").gameObject.AddComponent<Audio2>();
    static MainMenu menu;
    static script player;
    static Transform view;
    static Score score;
    static Setplaytime panel;

    /// <summary>
    /// This runs after all field initializers, so red and green get Start before Main opens the
    /// menu.
    /// </summary>
    static Program() => Each("Start");

    static void Main()
    {
        Open(0);
        // The first pass uses an empty line, so the menu shows before any input is read; the loop
        // ends at end of input or once Application.Quit clears isPlaying.
        for (string line = ""; Application.isPlaying && line != null; line = Console.ReadLine())
        {
            try
            {
                Console.WriteLine(Frame(line));
            }
            catch (Exception e)
            {
                // A failing frame is only logged, and the loop goes on with the next line.
                Debug.Log(e.GetBaseException().Message);
            }
        }
    }

    static T Add<T>(T component, string name = null) where T : Component
    {
        // Each component gets its own new GameObject; further components are attached to that
        // object with AddComponent.
        scene.Add(component.gameObject = new GameObject(name));
        component.gameObject.components.Add(component);
        return component;
    }

    static void Each(string message) => scene.ForEach(thing => thing.SendMessage(message));

    public static void Open(int number)
    {
        scene.Clear();
        // Scene numbers: 0 is the menu, 1 the level, 2 the pause menu, and any other number the
        // game-over screen.
        if (number == 0)
        {
            menu = Add(new MainMenu { volumeslider = new() });
        }
        else if (number == 1)
        {
            player = Add(new script { ad = red, ad2 = green });
            player.rb = player.gameObject.AddComponent<Rigidbody>();
            view = Add(new followplayer { player = player.transform, offset = new(0, 1, -5) }).transform;
            score = Add(new Score { txt = new(), collcount = new() });
            panel = Add(new Setplaytime { time = new(), t = Add(new Timer { counter = new() }) });
            Add(new ResumeMenu());
            Add(new GameManager());
            Add(new AudioSource(), "sphere").gameObject.AddComponent<Collision_audio_play>();
        }
        else
        {
            Add<MonoBehaviour>(number == 2 ? new ResumeMenu() : new Gameover());
        }
        // Every new scene gets Start and then one Update before the next line is read.
        Each("Start");
        Each("Update");
    }

    public static string Frame(string line)
    {
        // This is the text after the first space, so "hit Cube" gives "Cube"; a line with no space
        // gives the whole line, since IndexOf returns -1.
        string text = line[(line.IndexOf(' ') + 1)..];
        Input.held = new(line.Split(' '));
        // The whole line is sent as a method name, so a word like "playgame" reaches the methods
        // of that name, while lines with spaces match none.
        Each(line);
        if (line.StartsWith("hit "))
        {
            // A hit makes a new tagged collider object and sends it to the ball as a collision.
            Collider hit = Add(new Collider());
            hit.gameObject.tag = text;
            player.gameObject.SendMessage("OnCollisionEnter", new Collision { collider = hit });
        }
        else if (line.StartsWith("type "))
        {
            panel.time.text = text;
        }
        else if (line.StartsWith("slide "))
        {
            menu.volumeslider.value = float.Parse(text);
            menu.Save();
        }
        Each("FixedUpdate");
        Each("Update");
        scene.RemoveAll(thing => thing.destroyed);
        // A scene asked for during this frame opens only after the frame, so the old scene
        // finishes its updates first.
        if (SceneManager.loading >= 0)
        {
            Open(SceneManager.loading);
            SceneManager.loading = -1;
        }
        // The screen line is chosen by the type of the first component of the first object, which
        // is the first one Open added.
        return scene[0].components[0] switch
        {
            MainMenu => "main menu: volume " + menu.volumeslider.value,
            script => $"level: ball {player.transform.position} turned {player.transform.eulerAngles.y} camera {view.position}"
                + $" score {score.txt.text} hits {score.collcount.text} time {panel.t.counter.text}",
            ResumeMenu => "pause menu",
            _ => "game over"
        };
    }
}
