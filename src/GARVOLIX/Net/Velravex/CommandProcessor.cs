namespace GARVOLIX.Net.Velravex
{
    //负责处理Command对象的类

	public class CommandProcessor
	{
        //存储不同种类的对象
		private CommandDelegate[] commandDelegates;

        /// <summary>
        /// Handlers are indexed directly by command id, one slot per id, so registering an id again
        /// replaces the earlier handler.
        /// </summary>
        public CommandProcessor()
        {
            this.commandDelegates = new CommandDelegate[4096];
        }

        /// <summary>
        /// 注册指定类型的消息的处理函数
        /// </summary>
        /// <param name="commandID">指定的消息类型</param>
        /// <param name="commandDelegate">处理的函数</param>
        public void RegisterCommand(int commandID, CommandDelegate commandDelegate)
        {
            // The array holds indices 0 to 4095, so ids outside 1 to 4095 are ignored.
            if ((commandID <= 0) || (commandID >= 4096))
            {
                //无效的消息类型
                return;
            }
            //存储函数
            this.commandDelegates[commandID] = commandDelegate;
        }

        /// <summary>
        /// 运行！当收到socket信息时，会进入这个区域
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="e"></param>
		public void Run(Channel channel, ReceivedEventArgs e)
		{
            //根据接收到的命令序列来获取该命令对应的类型
			CommandDelegate commandDelegate = this.commandDelegates[e.Command.Id];
			if (commandDelegate == null)
			{
                //如果该命令没有被处理则直接返回
				return;
			}
            //直接调用即注册命令时写入的函数
			commandDelegate(channel, e);
		}
	}
}
