// Stand-in for MonoGame and MonoGame.Forms, an engine and renderer that no net48 package serves,
// with only the members that DrawTest and AboutForm use. Frames are drawn with System.Drawing on a
// timer and shown on the control. Content assets are not read from files: each is made new. Songs
// are silent, since there is no audio device here.
namespace Microsoft.Xna.Framework
{
    public struct Color
    {
        internal System.Drawing.Color Value;

        public static Color Blue { get { return new Color { Value = System.Drawing.Color.Blue }; } }
        public static Color White { get { return new Color { Value = System.Drawing.Color.White }; } }
    }

    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    public class GameTime
    {
    }
}

namespace Microsoft.Xna.Framework.Graphics
{
    using System.Drawing;
    using System.IO;

    public class GraphicsDevice
    {
        internal System.Drawing.Graphics Graphics;

        public void Clear(Microsoft.Xna.Framework.Color color)
        {
            Graphics.Clear(color.Value);
        }
    }

    public class Texture2D
    {
        internal Bitmap Bitmap;

        public static Texture2D FromStream(GraphicsDevice graphicsDevice, Stream stream)
        {
            using (Image image = Image.FromStream(stream))
            {
                return new Texture2D { Bitmap = new Bitmap(image) };
            }
        }
    }

    public class SpriteFont
    {
        internal Font Font = new Font(FontFamily.GenericSansSerif, 20);
    }

    public class SpriteBatch
    {
        private readonly GraphicsDevice graphicsDevice;

        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
            this.graphicsDevice = graphicsDevice;
        }

        public void Begin()
        {
        }

        /// <summary>
        /// Unlike MonoGame, this stub ignores the color tint and draws without a prior Begin, where
        /// MonoGame's SpriteBatch throws.
        /// </summary>
        public void Draw(Texture2D texture, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Color color)
        {
            graphicsDevice.Graphics.DrawImage(texture.Bitmap, position.X, position.Y);
        }

        public void DrawString(SpriteFont font, string text, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Color color)
        {
            using (SolidBrush brush = new SolidBrush(color.Value))
            {
                graphicsDevice.Graphics.DrawString(text, font.Font, brush, position.X, position.Y);
            }
        }

        public void End()
        {
        }
    }
}

namespace Microsoft.Xna.Framework.Content
{
    public class ContentManager
    {
        public T Load<T>(string assetName)
        {
            // MonoGame loads the named compiled asset and throws when it is missing; here any name
            // succeeds.
            return (T)System.Activator.CreateInstance(typeof(T));
        }
    }
}

namespace Microsoft.Xna.Framework.Media
{
    public enum MediaState
    {
        Stopped,
        Playing
    }

    public class Song
    {
    }

    public static class MediaPlayer
    {
        public static MediaState State { get; private set; }
        public static bool IsRepeating { get; set; }
        public static float Volume { get; set; }

        public static void Play(Song song)
        {
            State = MediaState.Playing;
        }

        public static void Stop()
        {
            State = MediaState.Stopped;
        }
    }
}

namespace MonoGame.Forms.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;

    public class Editor
    {
        public ContentManager Content = new ContentManager();
        public SpriteBatch spriteBatch;
    }

    public class MonoGameControl : Control
    {
        private readonly Timer timer = new Timer { Interval = 16 };
        private Bitmap frame;

        public bool MouseHoverUpdatesOnly { get; set; }
        public GraphicsDevice GraphicsDevice { get; } = new GraphicsDevice();
        public Editor Editor { get; } = new Editor();

        public MonoGameControl()
        {
            Editor.spriteBatch = new SpriteBatch(GraphicsDevice);
            timer.Tick += Timer_Tick;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Initialize();
            timer.Start();
        }

        /// <summary>
        /// One frame: Update, then Draw into a bitmap that OnPaint shows.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (MouseHoverUpdatesOnly && !ClientRectangle.Contains(PointToClient(MousePosition)))
                return;

            Update(new GameTime());
            if (frame == null)
                frame = new Bitmap(Width, Height);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(frame))
            {
                GraphicsDevice.Graphics = graphics;
                Draw();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (frame != null)
                e.Graphics.DrawImageUnscaled(frame, 0, 0);
        }

        protected virtual void Initialize()
        {
        }

        protected virtual void Update(GameTime gameTime)
        {
        }

        protected virtual void Draw()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                frame?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
