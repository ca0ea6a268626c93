/*
 * Web page that prefills an email about an algorithm from session values and sends it when the
 * button is clicked. On first load the subject comes from the algorithm name and the body from its
 * short and long descriptions. The click handler builds the message from the three text boxes and
 * sends it through the SMTP server named in the app settings.
 */
namespace pedstat2
{
	using System;
	using System.Web;
	using System.Web.Mail;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Summary description for SendEmail.
	/// </summary>
	public class SendEmail : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.TextBox TextBox2;
		protected System.Web.UI.WebControls.TextBox TextBox3;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.CheckBox CheckBox1;
		protected System.Web.UI.WebControls.Label Label5;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Page_Load runs before the click handler, so returning on postback keeps the user's
			// edits; otherwise the session text would overwrite the boxes before the message is
			// built.
			if(IsPostBack)
				return;
			// A missing session value concatenates as empty text, leaving just " Added !".
			TextBox2.Text =(string)Session["EmailAlgoName"] + " Added !";
			TextBox3.Text = "Comments : \n\n\n" + (string)Session["EmailAlgoShortDesc"];
			// The long description follows the row of asterisks directly, with no line break
			// between them.
			TextBox3.Text = TextBox3.Text + "*************************" + Session["EmailAlgoLongDesc"];

		}

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			MailMessage mail_to_Raldania = new MailMessage();
			mail_to_Raldania.From = "notifier@mail.example";
			mail_to_Raldania.To = TextBox1.Text;
			mail_to_Raldania.Subject = TextBox2.Text;
			mail_to_Raldania.Body = TextBox3.Text;
			SmtpMail.SmtpServer=System.Configuration.ConfigurationSettings.AppSettings["SmtpServer"];
			SmtpMail.Send(mail_to_Raldania);
				
				


		}
	}
}
