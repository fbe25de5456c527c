/*
 * Sends OPTIONS to the URI in args[0], prints the reply's status and description, then the helper
 * results for that URI.
 */
using System;
using System.Net.Http;
using WebDav;
using WebDav.Client;
using WebDav.Client.Helpers;

var uri = new Uri(args[0]);
var response = await new WebDavClient(new HttpClient()).Options(uri, new OptionsParameters());
Console.WriteLine($"{response.StatusCode} {response.Description}");
var host = uri.GetLeftPart(UriPartial.Authority);
Console.WriteLine(WebDavHelper.GetDisplayName(new Uri(host), new WebDavResource { Uri = uri.AbsolutePath }));
Console.WriteLine(WebDavHelper.GetRelatedUri(host, uri.AbsoluteUri));
