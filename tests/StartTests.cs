/*
 * Boots the start scene against a local HTTP listener that answers every request with 503. It
 * pumps frames through ConsoleDriver until a request whose URL contains /lists/ arrives. It then
 * checks that the loading view is shown with its connecting text and that the driver's show
 * command lists it.
 */
using System;
using System.IO;
using System.Net;
using start;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

namespace tests
{
    [Collection("engine")]
    public class StartTests
    {
        [Fact]
        public void StartShowsTheLoadingViewAndCallsTheConfiguredServer()
        {
            Engine.Reset();
            HttpListener server = new HttpListener();
            // This fixed port must match the address put into Host.ServerSetting below.
            server.Prefixes.Add("http://127.0.0.1:18787/");
            server.Start();
            System.Collections.Concurrent.ConcurrentQueue<string> calls = new System.Collections.Concurrent.ConcurrentQueue<string>();
            System.Threading.Tasks.Task.Run(() =>
            {
                // Nothing answers the calls: each gets an error status.
                while (server.IsListening)
                {
                    try
                    {
                        HttpListenerContext call = server.GetContext();
                        calls.Enqueue(call.Request.RawUrl);
                        // Every call gets status 503, so the client stays on the loading view, and
                        // only the request URL is recorded.
                        call.Response.StatusCode = 503;
                        call.Response.Close();
                    }
                    catch (HttpListenerException)
                    {
                        // Stopping the listener makes the waiting GetContext throw, which ends
                        // this task.
                        return;
                    }
                }
            });
            // The server address is set in the environment before Host.Boot runs.
            Environment.SetEnvironmentVariable(Host.ServerSetting, "127.0.0.1:18787");
            Host.Boot();
            StringWriter output = new StringWriter();
            ConsoleDriver driver = new ConsoleDriver(output);
            // The loop runs at most 300 frames and stops early once a /lists/ request has been
            // recorded.
            for (int i = 0; i < 300 && !System.Linq.Enumerable.Any(calls, c => c.Contains("/lists/")); i++)
            {
                driver.Frames(1);
            }
            // Stopping the listener here also ends the task that answers the calls.
            server.Stop();

            Assert.Contains(calls, c => c.Contains("/lists/"));
            GameObject loading = GameObject.Find("uiCanvas/MainLoading(Clone)");
            Assert.NotNull(loading);
            Assert.Equal("正在连接服务器...", loading.transform.Find("txt").GetComponent<Text>().text);
            // The test expects show uiCanvas to write the canvas's children into the driver's
            // output.
            driver.Execute("show uiCanvas");
            Assert.Contains("MainLoading(Clone)", output.ToString());
            Assert.Empty(Engine.Exceptions);
        }
    }
}
