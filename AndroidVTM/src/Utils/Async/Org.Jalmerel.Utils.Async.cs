namespace Org.Jalmerel.Utils.Async {
	public partial interface ITaskQueue : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.utils.async']/interface[@name='TaskQueue']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/async/TaskQueue", "", "Org.Jalmerel.Utils.Async.ITaskQueueInvoker")]
	public partial interface ITaskQueue {

		/// <java-name>
		/// addTask
		/// </java-name>
		[global::Android.Runtime.Register ("addTask", "(Ljava/lang/Runnable;)V", "GetAddTask_Ljava_lang_Runnable_Handler:Org.Jalmerel.Utils.Async.ITaskQueueInvoker, AndroidVTM")]
		void AddTask (global::Java.Lang.IRunnable p0);

		/// <java-name>
		/// post
		/// </java-name>
		[global::Android.Runtime.Register ("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler:Org.Jalmerel.Utils.Async.ITaskQueueInvoker, AndroidVTM")]
		bool Post (global::Java.Lang.IRunnable p0);
	}
}
