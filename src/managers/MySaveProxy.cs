using System;
using System.Collections.Generic;
using framework.mvc;
using UnityEngine;
using framework;
using service;
using service.events;
using messages;
using messages.up;
using utils;

namespace managers
{
	public class MySaveProxy: Model
	{
		List<int> data1;//开关类
		List<int> data2;

		public MySaveProxy()
		{
		}
		
		int Get(int i) {
			if (data1.Count <= i) return 0;
			return data1[i];
		}
		
		void Set(int i, int value) {
			if (data1.Count <= i) {
				data1.Repeated(0, i + 1);
			}
			if (data1[i] != value) {
				data1[i] = value;
				Save();
			}
		}
		
		public void Init(List<int> data1, List<int> data2)
		{
			this.data1 = data1;
			this.data2 = data2;
			if (data1.Count == 0) {
				useMainWatch = true;
				useDayWatch = true;
				useWantedWatch = true;
				useTips = true;
				useHelp = true;
				musicVolume = 50;
				soundVolume = 70;
				Save();
			}
		}
		
		public void Save()
		{
			framework.Core.CallLater(SendSave);
		}
		
		void SendSave() {
			MySave up = new MySave();
			up.data1.AddRange(data1);
			up.data2.AddRange(data2);
			Model.conn.Send(CMD.MySave, up);
		}

		public bool useFastFight
		{
			get { return Get(0) == 1; }
			set { 
				Set(0, value ? 1 : 0); 
#if UNITY_EDITOR
				Debug.LogWarning("point use fast fight");
#endif
			}
		}

		public bool useMainWatch
		{
			get { return Get(1) == 1; }
			set { 
				Set(1, value ? 1 : 0);
#if UNITY_EDITOR
				Debug.LogWarning("point main watch");
#endif
			}
		}

		/*
		  使用日常监视类提醒
		*/
		public bool useDayWatch
		{
			get { return Get(2) == 1; }
			set { 
				Set(2, value ? 1 : 0);
#if UNITY_EDITOR
				Debug.LogWarning("point day watch");
#endif
			}
		}

		public bool useWantedWatch
		{
			get { return Get(3) == 1; }
			set { 
				Set(3, value ? 1 : 0);
#if UNITY_EDITOR
				Debug.LogWarning("point useWantedWatch");
#endif
			}
		}
		/*
		  每日监控ID
		*/
		public int dayWatchId
		{
			get { return Get(4); }
			set {
				Set(4, value);
			}
		}

		/*
		  悬赏监控ID
		*/
		public int wantedWatchId
		{
			get { return Get(5); }
			set {
				Set(5, value);
			}
		}

		/*
		  背景音乐
		*/
		public int musicVolume
		{
			get { return Get(6); }
			set {
				Set(6, value);
			}
		}

		/*
		  音效
		*/
		public int soundVolume
		{
			get { return Get(7); }
			set {
				Set(7, value);
			}
		}

		public bool useTips
		{
			get { return Get(8) == 1; }
			set { 
				Set(8, value ? 1 : 0); 
#if UNITY_EDITOR
				Debug.LogWarning("point isus tips");
#endif
			}
		}

		public bool useHelp
		{
			get { return Get(9) == 1; }
			set
			{ 
				Set(9, value ? 1 : 0); 
#if UNITY_EDITOR
				Debug.LogWarning("point ishelp");
#endif
				DispatchEvent(com.jallevia.events.Event.CHANGED);
			}
		}
		
		/*加勒比日常监视类id*/
		public int dayCaribWatchId
		{
			get { return Get(10); }
			set {
				Set(10, value);
			}
		}
		
		/*夺宝监视类id*/
		public int wantedCaribWatchId
		{
			get { return Get(11); }
			set {
				Set(11, value);
			}
		}
		
		public int horizon
		{
			get { return Get(12); }
			set {
				Set(12, value);
			}
		}
		
		public List<int> GetUsedDialog() {
			return data2;
		}
		
		public void AddUsedDialog(int id) {
			if (!data2.Contains(id)) {
				data2.Add(id);
				Save();
			}
		}
	}
}
