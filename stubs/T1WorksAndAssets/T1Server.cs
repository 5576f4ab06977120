// Stand-in for the TechnologyOne Works and Assets web service: a SOAP 1.1 server on 127.0.0.1 that answers
// Activity_DoGetList (the activities of a CSV file "code,description", in every work system),
// Project_DoCreate (keeps the project and its operational items) and Project_DoRead (gives them back).
namespace T1WorksAndAssets
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Cysalix.Integration.T1WebService;

    public sealed class T1Server : IDisposable
    {
        public const int DefaultPort = 8731;

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Services = WorksAndAssetsService.ServiceNamespace;

        private readonly HttpListener listener = new HttpListener();
        private readonly List<ActivityItem> activities = new List<ActivityItem>();
        /// <summary>
        /// Created projects live only in this in-memory dictionary and are gone once the process
        /// ends, whereas projects created in the real service persist.
        /// </summary>
        private readonly Dictionary<string, Project_DoCreateRequest> projects = new Dictionary<string, Project_DoCreateRequest>(StringComparer.OrdinalIgnoreCase);

        public T1Server(int port, string activitiesFile)
        {
            if (activitiesFile != null && File.Exists(activitiesFile))
            {
                foreach (var line in File.ReadAllLines(activitiesFile).Where(l => l.Trim().Length > 0))
                {
                    var parts = line.Split(new[] { ',' }, 2);
                    this.activities.Add(new ActivityItem { ActivityCode = parts[0].Trim(), Description = parts.Length > 1 ? parts[1].Trim() : string.Empty });
                }
            }

            this.Url = string.Format("http://127.0.0.1:{0}/T1/WorksAndAssets/", port);
            this.listener.Prefixes.Add(this.Url);
            this.listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        public string Url { get; private set; }

        public void Dispose()
        {
            this.listener.Close();
        }

        private void Serve()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                this.Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XElement body;
            try
            {
                var call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                var operation = call.Name.LocalName;
                var argument = call.Elements().First();
                var requestType = typeof(RequestBase).Assembly.GetType(typeof(RequestBase).Namespace + "." + operation + "Request", true);
                var request = new XmlSerializer(requestType, new XmlRootAttribute(argument.Name.LocalName) { Namespace = argument.Name.NamespaceName })
                    .Deserialize(argument.CreateReader());
                var response = this.Handle(operation, request);
                var result = new XDocument();
                using (var writer = result.CreateWriter())
                {
                    new XmlSerializer(response.GetType(), new XmlRootAttribute(operation + "Result") { Namespace = Services.NamespaceName }).Serialize(writer, response);
                }

                body = new XElement(Services + (operation + "Response"), result.Root);
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
                context.Response.StatusCode = 500;
            }

            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName), new XElement(Soap + "Body", body));
            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private ResponseBase Handle(string operation, object request)
        {
            lock (this.projects)
            {
                switch (operation)
                {
                    case "Activity_DoGetList":
                        return new Activity_DoGetListResponse { Successful = true, Activities = this.activities.ToArray() };
                    case "Project_DoCreate":
                        return this.Create((Project_DoCreateRequest)request);
                    case "Project_DoRead":
                        return this.Read((Project_DoReadRequest)request);
                    default:
                        // Only these three operations are served, and any other operation of the
                        // service ends in a SOAP fault here instead of being carried out.
                        throw new NotSupportedException("The operation " + operation + " is not served here.");
                }
            }
        }

        private ResponseBase Create(Project_DoCreateRequest request)
        {
            var project = request.Project;
            var errors = new List<string>();
            if (project == null || string.IsNullOrEmpty(project.WorkSystemName))
            {
                errors.Add("A work system is required.");
            }
            else if (string.IsNullOrEmpty(project.ProjectCode))
            {
                errors.Add("A project code is required.");
            }
            else if (this.projects.ContainsKey(Key(project.WorkSystemName, project.ProjectCode)))
            {
                errors.Add(string.Format("Project {0} already exists in work system {1}.", project.ProjectCode, project.WorkSystemName));
            }

            foreach (var item in request.OperationalItems ?? new Project_OperationalItemBase[0])
            {
                if (!this.activities.Any(a => string.Equals(a.ActivityCode, item.ActivityCode, StringComparison.OrdinalIgnoreCase)))
                {
                    errors.Add(string.Format("Activity {0} does not exist.", item.ActivityCode));
                }
            }

            if (errors.Count > 0)
            {
                return new Project_DoCreateResponse { Successful = false, Messages = errors.ToArray() };
            }

            this.projects.Add(Key(project.WorkSystemName, project.ProjectCode), request);
            return new Project_DoCreateResponse { Successful = true, ProjectCode = project.ProjectCode };
        }

        private ResponseBase Read(Project_DoReadRequest request)
        {
            Project_DoCreateRequest created;
            if (!this.projects.TryGetValue(Key(request.WorkSystemName, request.ProjectCode), out created))
            {
                return new Project_DoReadResponse { Successful = false, Messages = new[] { string.Format("Project {0} does not exist in work system {1}.", request.ProjectCode, request.WorkSystemName) } };
            }

            return new Project_DoReadResponse
            {
                Successful = true,
                Project = CopyTo<Project>(created.Project),
                OperationalItems = (created.OperationalItems ?? new Project_OperationalItemBase[0]).Select(CopyTo<Project_OperationalItem>).ToArray()
            };
        }

        private static string Key(string workSystem, string projectCode)
        {
            return workSystem + "|" + projectCode;
        }

        /// <summary>A T of the same property values as the base-type instance.</summary>
        private static T CopyTo<T>(object source) where T : new()
        {
            var target = new T();
            foreach (var property in source.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite))
            {
                property.SetValue(target, property.GetValue(source, null), null);
            }

            return target;
        }
    }
}
