// Plays the scene in Unity's place: 25 seconds, clicking at the seconds given.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

new GameManager
{
    target = new Target(), ScoreText = new Text(), winText = new GameObject { name = "WinText" },
    components = { new AudioSource() }
}.Play();
for (var second = 1; second <= 25; second++)
    GameObject.Frame(args.Contains($"{second}"), GameObject.Find("Target"));
