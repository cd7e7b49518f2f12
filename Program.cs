// Plays Unity's part: creates the scripts, calls their messages and reads input, a frame a line.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        var ball = new BallContoller();
        var racket = new RacketController();
        var block = new BlockContoller();
        var wall = new BottomWallController();
        ball.Start();
        // The collision carries the ball's own game object, so a wall hit marks that object
        // destroyed, which the output then reports as ball lost.
        var collision = new Collision { gameObject = ball.gameObject };
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // An empty line or an unparsable first word leaves axis at 0, so the racket reads no
            // horizontal input that frame.
            float.TryParse(words.FirstOrDefault(), out var axis);
            Input.Axes["Horizontal"] = axis;
            racket.Update();
            foreach (var word in words.Skip(1))
            {
                // Every word after the first bounces the ball once, even a word that is neither
                // block nor wall; for example, "1 block x" gives two bounces.
                ball.OnCollisionEnter();
                if (word == "block")
                {
                    block.OnCollisionEnter(collision);
                }
                if (word == "wall")
                {
                    wall.OnCollisionEnter(collision);
                }
            }
            Console.WriteLine($"racket {racket.rigidbody.velocity}, ball {ball.rigidbody.velocity}, block broken {block.gameObject.Destroyed}, ball lost {ball.gameObject.Destroyed}");
        }
    }
}
