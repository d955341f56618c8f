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
            server.Prefixes.Add("http://127.0.0.1:18787/");
            server.Start();
            System.Threading.Tasks.Task<HttpListenerContext> firstCall = server.GetContextAsync();
            Environment.SetEnvironmentVariable(Host.ServerSetting, "127.0.0.1:18787");
            Host.Boot();
            StringWriter output = new StringWriter();
            ConsoleDriver driver = new ConsoleDriver(output);
            for (int i = 0; i < 300 && !firstCall.IsCompleted; i++)
            {
                driver.Frames(1);
            }

            Assert.True(firstCall.IsCompleted, "the startup chain made no call to the configured server");
            Assert.Contains("/lists/", firstCall.Result.Request.RawUrl);
            firstCall.Result.Response.StatusCode = 503;
            firstCall.Result.Response.Close();
            server.Stop();

            GameObject loading = GameObject.Find("uiCanvas/MainLoading(Clone)");
            Assert.NotNull(loading);
            Assert.Equal("正在连接服务器...", loading.transform.Find("txt").GetComponent<Text>().text);
            driver.Execute("show uiCanvas");
            Assert.Contains("MainLoading(Clone)", output.ToString());
            Assert.Empty(Engine.Exceptions);
        }
    }
}
