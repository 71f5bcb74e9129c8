// The server stand-in's SocialView API (part of the stand-in for the product's server): the multipart POSTs of the
// SocialView plug-in's controller, answered from the people's profile files in folder/profiles:
//   <address>.json   an object of network profiles ("linkedin", "twitter", "facebook"), each the JSON that the
//                    plug-in's SocialPersonModel parses (Names, Locations, Occupations, WebProfiles, Photos, Links, ...)
//   <address>.png    the person's picture
//   POST /social/view      email, customerid, feature -> the address's profiles, or none for an unknown address
//   POST /social/init      email, settings            -> a new authorization token for the user
//   POST /social/signout   email                      -> recorded in SocialSignOuts
//   POST /social/picture   customerid, feature        -> the picture's bytes (none when there is no picture)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace TalvaFen.Stubs.Server
{
    public sealed partial class Server
    {
        /// <summary>The SocialView requests answered: "view|init|signout|picture address feature".</summary>
        public List<string> SocialRequests { get; } = new List<string>();

        /// <summary>The users whose SocialView authorization was revoked.</summary>
        public List<string> SocialSignOuts { get; } = new List<string>();

        private bool Social(string call, HttpListenerRequest request, out string type, out byte[] body)
        {
            Dictionary<string, string> form = Form(request);
            string email = Field(form, call == "picture" ? "customerid" : "email");
            lock (SocialRequests)
            {
                SocialRequests.Add(string.Join(" ", call, email, Field(form, "feature")));
            }
            type = "application/json";
            body = null;
            string profile = Path.Combine(folder, "profiles", Path.GetFileName(email));
            switch (call)
            {
                case "view":
                    var fields = new List<string> { "\"command\": \"update\"", "\"email\": \"" + HttpUtility.JavaScriptStringEncode(email) + "\"",
                        "\"customerid\": \"" + HttpUtility.JavaScriptStringEncode(Field(form, "customerid")) + "\"" };
                    if (File.Exists(profile + ".json"))
                    {
                        string networks = File.ReadAllText(profile + ".json").Trim();
                        fields.Add("\"result\": \"profile\"");
                        fields.Add(networks.Substring(1, networks.Length - 2).Trim());
                    }
                    else
                    {
                        fields.Add("\"result\": \"none\"");
                    }
                    body = Encoding.UTF8.GetBytes("{ " + string.Join(", ", fields.Where(f => f.Length > 0)) + " }");
                    return true;
                case "init":
                    string token = Guid.NewGuid().ToString("N");
                    body = Encoding.UTF8.GetBytes(string.Format("{{ \"command\": \"init\", \"result\": {{ \"token\": \"{0}\", \"email\": \"{1}\" }} }}", token, HttpUtility.JavaScriptStringEncode(email)));
                    return true;
                case "signout":
                    lock (SocialSignOuts)
                    {
                        SocialSignOuts.Add(email);
                    }
                    body = Json("command", "signout", "email", email, "status", "signed out");
                    return true;
                case "picture":
                    type = "image/png";
                    body = File.Exists(profile + ".png") ? File.ReadAllBytes(profile + ".png") : new byte[0];
                    return true;
            }
            return false;
        }
    }
}
