using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using CalmeLor;
using CalmeLor.Wands;
using CalmeLor.Wands.Helpers;
using CalriRix;
using CalriRix.Accounts.Models;
using CalriRix.Accounts.Models.Requests;
using CalriRix.Config;
using Newtonsoft.Json.Linq;
using PlatformServices;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Job of part 009 (the engine layer of the platform SDK), against the platform stand-in from
/// stubs/PlatformServices and the engine stand-in from stubs/UnityEngine.
/// </summary>
public static class CalmeLorJobs
{
	/// <summary>
	/// CalmeLorSDK with its engine logger; TorrinexWandsEvents records a client session, a login,
	/// a page view and a button click, with device values read from the engine, and 008's
	/// telemetry delivers them to the stand-in.
	/// </summary>
	[Job("calmelor-telemetry", "<product-name> <page> <next-page> <button-name>")]
	public static int Telemetry(string[] args)
	{
		return CalriRixJobs.Run(async () =>
		{
			await using var server = await PlatformServer.StartAsync();
			server.RegisterClient(CalriRixJobs.ClientId, CalriRixJobs.ClientSecret);
			var records = await RecordSession(server, args[0], args[1], args[2], args[3]);
			foreach (var record in records)
			{
				Console.WriteLine($"{record["header"]["event_name"]} ({record["header"]["title_id"]}): {Describe(record)}");
			}
			return 0;
		});
	}

	/// <summary>
	/// Runs the session as a host would and returns the events the stand-in received, each as
	/// {header, params}, with the number of SDK log lines that reached the engine console.
	/// </summary>
	public static async System.Threading.Tasks.Task<List<JObject>> RecordSession(PlatformServer server, string productName, string page, string nextPage, string buttonName)
	{
		// The host's build settings and display.
		Application.productName = productName;
		Screen.width = 1280;
		Screen.height = 720;
		var engineLines = 0;
		LogCallback countLines = (condition, stackTrace, type) => Interlocked.Increment(ref engineLines);
		Application.logMessageReceived += countLines;

		var dataPath = CalriRixJobs.NewDataPath();
		var config = new Configuration(server.BaseUrl, string.Empty, CalriRixJobs.ClientId, CalriRixJobs.ClientSecret) { PersistentDataPath = dataPath };
		var sdk = new CalmeLorSDK(config);
		sdk.AddService(Service.Accounts);
		sdk.AddService(Service.Wands, CalriRixJobs.OgsOnlyConfig(100));
		TorrinexWandsEvents.SetCalriRixSdk(sdk.TorrinexWands);
		TorrinexWandsEvents.CreatePlayerHeader(string.Empty);
		TorrinexWandsEvents.RecordClientSessionStart();

		var email = productName.ToLowerInvariant().Replace(' ', '-') + "@example.com";
		await sdk.AccountsService.RegisterWAS(new RegisterWASRequest(new Email(email), "password-1", new DisplayName("Player"), new DateTime(1990, 1, 1), "US", true));
		await sdk.AccountsService.LoginWithWAS(new LoginWASRequest(email, "password-1"));
		TorrinexWandsEvents.RecordVellerelLogin(null, sdk.AuthManager.GetDisplayName(), sdk.AuthManager.GetPersonaId(), string.Empty);

		var pageView = new TorrinexWandsPageView(page, nextPage, buttonName);
		var canvas = new GameObject(page, typeof(Canvas));
		var buttonObject = new GameObject(buttonName, typeof(Button), typeof(TorrinexWandsUIInteraction));
		buttonObject.transform.SetParent(canvas.transform, false);
		for (var frame = 0; frame < 3; frame++)
		{
			EngineLoop.Step(1f / 60);
			Thread.Sleep(20);
		}
		buttonObject.GetComponent<Button>().OnPointerClick(new PointerEventData(null) { button = PointerEventData.InputButton.Left });
		pageView.RecordPageView();
		TorrinexWandsEvents.RecordClientSessionEnd();
		sdk.TorrinexWands.Flush();

		Application.logMessageReceived -= countLines;
		TorrinexWandsEvents.SetCalriRixSdk(null);
		sdk.Shutdown();
		config.Dispose();
		Directory.Delete(dataPath, true);
		Console.WriteLine($"SDK log lines on the engine console: {engineLines}");
		return server.Telemetry.Select(r => JObject.Parse(r.Json)).ToList();
	}

	private static string Describe(JObject record)
	{
		var p = record["params"];
		switch ((string)record["header"]["event_name"])
		{
			case "clientsession_start":
				return $"os={p["os_version"]} cpu cores={p["cpu_cores"]} resolution={p["system_resolution"]["x"]}x{p["system_resolution"]["y"]} gpu={p["gpu_brand"]}";
			case "login":
				return $"service={p["service"]} result={p["result"]} user={record["header"]["user_id"]["username"]}";
			case "page_view":
				return $"{p["page_id"]} -> {p["next_page_id"]} via {p["selection"]}, {p["page_duration_ms"]} ms";
			case "ui_interaction":
				return $"element={p["element_name"]} page={p["page_name"]}";
			case "clientsession_end":
				return $"duration={p["clientsession_duration_ms"]} ms";
			default:
				return p.ToString(Newtonsoft.Json.Formatting.None);
		}
	}
}
