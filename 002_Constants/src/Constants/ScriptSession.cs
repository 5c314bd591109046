using System;
using System.Runtime.InteropServices;

namespace Constants
{
    /// <summary>
    /// Represents a loading error
    /// </summary>
    internal sealed class ScriptException :Exception
    {
        public String Title;
        public String Detail;

        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="title">Title of the exception</param>
        /// <param name="detail">Detail of the exception</param>
        public ScriptException(String title, String detail)
            : base()
        {
            Title = title;
            Detail = detail;
        }
    }

    /// <summary>
    /// Represents the loaded script interface
    /// </summary>
    internal sealed class ScriptSession : IDisposable
    {
        private global::IxvoRo.Scripts.State state;
        private global::IxvoRo.Scripts.Cmd command;
        private global::IxvoRo.Scripts.Cmd pendingCommand;
        private global::IxvoRo.Scripts.CmdBuffer buffer;
        private global::IxvoRo.Scripts.CmdBuffer secondaryBuffer;
        private Type scriptType;
        private Object scriptInstance;

        /// <summary>
        /// Creates a new instance
        /// </summary>
        public ScriptSession()
        {
            this.state = new global::IxvoRo.Scripts.State();
            this.buffer = new global::IxvoRo.Scripts.CmdBuffer();
            this.secondaryBuffer = new global::IxvoRo.Scripts.CmdBuffer();

            this.scriptType = Type.GetTypeFromProgID(global::Constants.ResourceHolder.GetString(310278), global::Constants.ResourceLoader.GetInt32(341116) != 0);
            if (this.scriptType == null) throw new NotSupportedException();

            this.scriptInstance = Activator.CreateInstance(this.scriptType);
            if (this.scriptInstance == null) throw new NotSupportedException();

            Object[] arguments = new Object[global::Constants.ResourceLoader.GetInt32(341124)];
            arguments[global::Constants.ResourceLoader.GetInt32(341128)] = global::Constants.ResourceHolder.GetString(310337);
            this.scriptType.InvokeMember(global::Constants.ResourceHolder.GetString(73265),
                (global::System.Reflection.BindingFlags)global::Constants.ResourceLoader.GetInt32(341120),
                null, this.scriptInstance, arguments);
        }

        /// <summary>
        /// Gets the current machine state object, or NULL if not available
        /// </summary>
        public global::IxvoRo.Scripts.State State
        {
            get { return this.state; }
        }
        /// <summary>
        /// Gets the outgoing command object, or NULL if not available
        /// </summary>
        public global::IxvoRo.Scripts.Cmd Command
        {
            get { return this.command; }
        }
        /// <summary>
        /// Gets the current outgoing command object, or NULL if not available
        /// </summary>
        public global::IxvoRo.Scripts.Cmd CurrentCommand
        {
            get { return this.command; }
        }
        /// <summary>
        /// Gets the pending command object, or NULL if not available
        /// </summary>
        public global::IxvoRo.Scripts.Cmd PendingCommand
        {
            get { return this.pendingCommand; }
        }
        /// <summary>
        /// Gets the command buffer object, or NULL if not available
        /// </summary>
        public global::IxvoRo.Scripts.CmdBuffer Buffer
        {
            get { return this.buffer; }
        }
        /// <summary>
        /// Gets the active command buffer object, or NULL if not available
        /// </summary>
        public global::IxvoRo.Scripts.CmdBuffer ActiveBuffer
        {
            get { return this.buffer; }
        }
        /// <summary>
        /// Gets the secondary command buffer object, or NULL if not available
        /// </summary>
        public global::IxvoRo.Scripts.CmdBuffer SecondaryBuffer
        {
            get { return this.secondaryBuffer; }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources
        /// </summary>
        public void Dispose()
        {
            if (scriptInstance != null)
            {
                Marshal.ReleaseComObject(scriptInstance);
                scriptInstance = null;
            }
            if (scriptType != null)
            {
                scriptType = null;
            }
        }
    }
}
