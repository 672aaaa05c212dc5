/*
 * Draws an animated banner inside a MonoGame Forms control. Initialize loads three PNG textures, a
 * sprite font and a looping song, and each Draw call advances every animation by one step. Draw
 * alternates two board images, drops the title logo in and then slides it sideways, and scrolls a
 * text ticker along the bottom. Motion is counted per Draw call, not per elapsed time, so speed
 * follows the redraw rate.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using MonoGame.Forms.Controls;

namespace nugetTest
{
	public class DrawTest : MonoGameControl
	{
		// Message Ticker
		private string Message = "USB Relay Board Control App (C)2001 - " + DateTime.Now.Year + " Northwind Electronics Inc...... Control five 5 amp relays to turn your devices On or Off...... The perfect companion to our Remote Monitoring System boards...... \"Remote Control Made Easy\"...... Visit us on the web: https://relaycontrol.example or email us at sales@relaycontrol.example........       ";

		public int tickerX = 800;

		// RDB Logo 
		public int logoY = -100;
		/// <summary>
		/// Starts at 75, the same x used during the drop-in, so the sideways slide begins where the
		/// drop ended.
		/// </summary>
		public int logoX = 75;
		/// <summary>
		/// False slides the logo left and true slides it right; Draw flips it at the 0 and 160
		/// limits.
		/// </summary>
		public bool movingLeftRight = false;

		public Texture2D titleTexture;

		public Texture2D rbTexture;
		public Texture2D rbTexture2;
		/// <summary>
		/// The counter runs from 1 to 11, then toggles ledOnOff and resets, so each image stays up
		/// for 11 Draw calls.
		/// </summary>
		public int counter = 0;
		public bool ledOnOff = false;
		public SpriteFont font;

		protected override void Initialize()
		{
			base.Initialize();

			using (Stream stream = new FileStream("Content/RDBtitle.png", FileMode.Open))
			{
				titleTexture = Texture2D.FromStream(GraphicsDevice, stream);
			}

			using (Stream stream = new FileStream("Content/RB1.png", FileMode.Open))
			{
				rbTexture = Texture2D.FromStream(GraphicsDevice, stream);
			}

			using (Stream stream = new FileStream("Content/RB2.png", FileMode.Open))
			{
				rbTexture2 = Texture2D.FromStream(GraphicsDevice, stream);
			}

			// The font and song come through Editor.Content, while the PNGs are read straight from
			// disk.
			font = Editor.Content.Load<SpriteFont>("ComicSans");

			var song = Editor.Content.Load<Song>("RDB");

			MediaPlayer.Play(song);
			MediaPlayer.IsRepeating = true;
			MediaPlayer.Volume = 0.3f;

		}


		protected override void Update(GameTime gameTime)
		{
			base.Update(gameTime);


		}

		protected override void Draw()
		{
			base.Draw();

			GraphicsDevice.Clear(Color.Blue);

			Editor.spriteBatch.Begin();

			counter++;


			if (counter > 10)
			{
				if (ledOnOff == false)
				{
					counter = 0;
					ledOnOff = true;
				}
				else
				{
					counter = 0;
					ledOnOff = false;
				}
			}

			if (ledOnOff == false)
			{
				Editor.spriteBatch.Draw(rbTexture, new Vector2(200, 85), Color.White);
			}
			else
			{
				Editor.spriteBatch.Draw(rbTexture2, new Vector2(200, 85), Color.White);
			}


			// The logo falls one pixel per frame from -100 until logoY reaches 11, about 111
			// frames, then stays at y 10 while sliding.
			if (logoY <= 10)
			{
				logoY++;
				Editor.spriteBatch.Draw(titleTexture, new Vector2(75, logoY), Color.White);
			}
			else
			{
				if (movingLeftRight == false) // Right to Left
				{
					logoX--;
					// The logo is still drawn at the limit on the frame it turns, so it bounces
					// between 0 and 160.
					if (logoX <= 0)
					{
						movingLeftRight = true;
						Editor.spriteBatch.Draw(titleTexture, new Vector2(logoX, 10), Color.White);
					}
					else
					{
						Editor.spriteBatch.Draw(titleTexture, new Vector2(logoX, 10), Color.White);
					}

				}
				else
				{
					logoX++;
					if (logoX >= 160)
					{
						movingLeftRight = false;
						Editor.spriteBatch.Draw(titleTexture, new Vector2(logoX, 10), Color.White);
					}
					else
					{
						Editor.spriteBatch.Draw(titleTexture, new Vector2(logoX, 10), Color.White);
					}

				}

			}

			// The ticker moves 3 pixels left per frame; once tickerX drops below -10400 it restarts
			// at 800, so one pass is about 3733 frames long.
			tickerX -= 3;

			// The string is drawn before the reset check, so the frame that passes -10400 still
			// draws at that position.
			Editor.spriteBatch.DrawString(font, Message, new Vector2(tickerX, 468), Color.White);

			if (tickerX < -10400)
			{
				tickerX = 800;
			}

			Editor.spriteBatch.End();

		}
		/// <summary>
		/// This method is static and only stops MediaPlayer playback.
		/// </summary>
		public static void exitApp()
		{
			MediaPlayer.Stop();
		}


	}
}
