// Replacement for the registration web service (stubs/PostureApi), which can't be had here: serves
// POST /api/register/{key} on 127.0.0.1, keeps each registration, and answers a RegisterResponse computed from
// the request, in the JSON shapes of the app's WebApi classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using StraightApp;

namespace PostureApi
{
    public sealed class RegistrationServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<WebApi.RegisterResponse> Registrations = new List<WebApi.RegisterResponse>();

        public RegistrationServer(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            WebApi.RegisterResponse answer = null;
            context.Response.StatusCode = 404;
            if (request.HttpMethod == "POST" && request.Url.AbsolutePath.StartsWith("/api/register/"))
            {
                var body = JsonConvert.DeserializeObject<WebApi.RegisterRequest>(new StreamReader(request.InputStream).ReadToEnd());
                answer = string.IsNullOrEmpty(body?.machineid) ? new WebApi.RegisterResponse { error = "machineid is required" } : Register(body);
                context.Response.StatusCode = answer.error == null ? 200 : 400;
            }
            if (answer != null)
            {
                byte[] json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(json, 0, json.Length);
            }
            context.Response.Close();
        }

        WebApi.RegisterResponse Register(WebApi.RegisterRequest body)
        {
            DateTime now = DateTime.Now;
            lock (Registrations)
            {
                var registration = new WebApi.RegisterResponse
                {
                    id = (Registrations.Count + 1).ToString(),
                    user_mail = body.email,
                    machine_id = body.machineid,
                    user_id = body.userid,
                    register_date = now.ToString("yyyy-MM-dd HH:mm:ss"),
                    full_name = body.fullname,
                    ispayed = body.ispayed,
                    expiredate = now.AddDays(90).ToString("yyyy-MM-dd HH:mm:ss"),
                    hasexpired = "0",
                    os_version = body.osversion,
                    guid = Guid.NewGuid().ToString()
                };
                Registrations.Add(registration);
                Console.WriteLine("registered " + registration.id + ": machine " + body.machineid + ", user " + body.userid + ", name " + body.fullname);
                return registration;
            }
        }

        public void Dispose() => listener.Close();
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            using (new RegistrationServer(port))
            {
                Console.WriteLine("registration service on http://127.0.0.1:" + port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
