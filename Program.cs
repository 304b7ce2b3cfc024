// Plays Unity's part: builds the scenes, starts them and turns typed lines into keys and buttons.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// LoadScene has just cleared GameObject.scene, so each load builds every object anew, and the
// eight players come first in the list.
SceneManager.sceneLoaded += index =>
{
    var players = new GameObject[8];
    for (int i = 0; i < 8; i++)
    {
        players[i] = new GameObject("player" + i);
        // Players line up from z=-40 for i=0 to z=30 for i=7.
        players[i].transform.position.z = 10f * (i - 4);
        players[i].AddComponent<Animator>();
        players[i].AddComponent<AnimatorControl>();
    }
    var logo = new GameObject("logo");
    logo.SetActive(false);
    new GameObject("camera").AddComponent<CameraActions>().objLogo = logo;
    if (index == 0)
    {
        var ui = new GameObject("ui").AddComponent<UI>();
        ui.objPlayers = players;
        ui.objPlayerName = new GameObject("name");
        ui.objPlayerName.AddComponent<Image>();
        ui.BtnSprites = Enumerable.Range(0, 8).Select(i => new Sprite { name = "name" + i }).ToArray();
        new GameObject("landing").AddComponent<landing>();
    }
    else
    {
        // Drops the eight players from the scene list while pfPlayers still holds them, so they no
        // longer print or get messages.
        GameObject.scene.RemoveRange(0, 8);
        var spawn = new GameObject("spawn").AddComponent<SpawnGB>();
        spawn.pfPlayers = players;
        spawn.spawnPoint = new Transform();
    }
    Send("Start");
};
SceneManager.LoadScene(0);

for (string line; (line = Console.ReadLine()) != null;)
{
    Input.inputString = line;
    // A one-character line stands for a key and is followed by Update, while a longer line is sent
    // as a method name, so typing Start runs Start again.
    Send(line.Length == 1 ? "Update" : line);
    Console.WriteLine(string.Join("; ", GameObject.scene.Select(o => $"{o.name}{(o.activeSelf ? "" : " hidden")} z={o.transform.position.z} {o.GetComponent<Image>()?.sprite.name}{(o.GetComponent<Animator>() is Animator a ? "move=" + a.GetInteger("move") : "")}".TrimEnd())));
}

static void Send(string methodName)
{
    // Indexing rather than foreach lets handlers add objects during the loop, and those new
    // objects get the message too.
    for (int i = 0; i < GameObject.scene.Count; i++)
    {
        GameObject.scene[i].SendMessage(methodName);
    }
}
