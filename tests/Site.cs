using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace SiteTests
{
	/// <summary>
	/// A temporary site folder hosted in a real ASP.NET application domain; an instance lives in
	/// that domain and runs requests and jobs there.
	/// </summary>
	public class Site : MarshalByRefObject
	{
		public string Root;

		/// <summary>
		/// Lays out Web.config, both copies of Mappings.config, the example page, the given extra
		/// files (name, text, ...) and bin/ with the built assemblies.
		/// </summary>
		public static Site Create(string webConfig, bool rootMappings, params string[] files)
		{
			string built = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
			string root = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N")) + "/";
			Directory.CreateDirectory(root + "bin");
			Directory.CreateDirectory(root + "setup");
			foreach (string dll in Directory.GetFiles(built, "*.dll"))
				File.Copy(dll, root + "bin/" + Path.GetFileName(dll));
			File.WriteAllText(root + "Web.config", webConfig ?? File.ReadAllText(built + "site/Web.config"));
			File.Copy(built + "site/Default.aspx", root + "Default.aspx");
			File.Copy(built + "site/Mappings.config", root + "setup/Mappings.config");
			if (rootMappings)
				File.Copy(built + "site/Mappings.config", root + "Mappings.config");
			for (int i = 0; i < files.Length; i += 2)
				File.WriteAllText(root + files[i], files[i + 1]);
			Site site = (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
			site.Root = root;
			return site;
		}

		public static string WebConfig(string appSettings)
		{
			return "<?xml version=\"1.0\"?><configuration><appSettings>" + appSettings + "</appSettings></configuration>";
		}

		/// <summary>Runs a job inside a request of the hosted application.</summary>
		public object Run(Func<object> job)
		{
			HttpContext.Current = new HttpContext(new Request("Default.aspx", null, new StringWriter()));
			try
			{
				return job();
			}
			finally
			{
				HttpContext.Current = null;
			}
		}

		/// <summary>Processes a page, posting the form when one is given, and returns what it wrote.</summary>
		public string Process(string page, string form)
		{
			StringWriter output = new StringWriter();
			HttpRuntime.ProcessRequest(new Request(page, form, output));
			return output.ToString();
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}

		private class Request : SimpleWorkerRequest
		{
			private byte[] body;

			public Request(string page, string form, TextWriter output) : base(page, "", output)
			{
				if (form != null)
					body = Encoding.UTF8.GetBytes(form);
			}

			public override string GetHttpVerbName()
			{
				return body == null ? "GET" : "POST";
			}

			public override string GetKnownRequestHeader(int index)
			{
				if (body != null && index == HeaderContentType)
					return "application/x-www-form-urlencoded";
				if (body != null && index == HeaderContentLength)
					return body.Length.ToString();
				return base.GetKnownRequestHeader(index);
			}

			public override byte[] GetPreloadedEntityBody()
			{
				return body;
			}

			public override bool IsEntireEntityBodyIsPreloaded()
			{
				return true;
			}
		}
	}
}
