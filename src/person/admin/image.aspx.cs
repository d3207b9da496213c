namespace person.admin
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Web.SessionState;
	using System.Web.UI;

	/// <summary>
	/// The check code of the admin login (default.aspx's Image1): four random digits, kept in
	/// Session["check"] for ImageButton1_Click to compare, and drawn as a GIF.
	/// </summary>
	public class image : Page, IRequiresSessionState
	{
		private static readonly Random random = new Random();

		protected void Page_Load(object sender, EventArgs e)
		{
			string code;
			lock (random)
			{
				code = random.Next(10000).ToString("0000");
			}
			Session["check"] = code;

			using (Bitmap bitmap = new Bitmap(60, 20))
			using (Graphics g = Graphics.FromImage(bitmap))
			using (Font font = new Font(FontFamily.GenericMonospace, 12, FontStyle.Bold))
			{
				g.Clear(Color.White);
				for (int i = 0; i < 6; i++)
				{
					g.DrawLine(Pens.Silver, random.Next(60), random.Next(20), random.Next(60), random.Next(20));
				}
				g.DrawString(code, font, Brushes.DarkBlue, 2, 1);
				Response.ClearContent();
				Response.ContentType = "image/gif";
				bitmap.Save(Response.OutputStream, ImageFormat.Gif);
				Response.End();
			}
		}
	}
}
