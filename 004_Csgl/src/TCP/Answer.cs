using System.Threading.Tasks;
using System.Net.Sockets;
using System.Text;
using System;

namespace Csgl.TCP{
    /// <summary>
    /// Splits the incoming byte stream into frames of the form "&lt;length&gt;_&lt;base64&gt;",
    /// where length counts base64 characters.
    /// </summary>
    public class Answer{
        public Answer(Connect connect){
            this.connect = connect;
        }
        private Connect connect;
        private string recv_str = "";
        private bool wait_length = true;
        private int wait_bytes = 0;
        /// <summary>
        /// Reads until the server closes the stream or a read fails; any exception, including a
        /// parse error, ends the loop and closes the connection, so Start connects again. Each
        /// connection starts with an empty buffer.
        /// </summary>
        public async Task Recv(){
            var data_recv=new byte[10000];                            
            recv_str = "";
            wait_bytes = 0;
            try{ 
            while(true){      
                var bytes = await connect.stream.ReadAsync(data_recv, 0,data_recv.Length);       
                if(bytes <= 0){
                    throw new Exception("server close tcp");
                }        
                recv_str+=Encoding.UTF8.GetString(data_recv, 0, bytes);
                ParseRaw();
            }}
            catch(Exception e){
                connect.Close();
            }
        }
        /// <summary>
        /// Handles as many complete frames as recv_str holds, recursing after each one, and waits
        /// for more data when a frame is partial.
        /// </summary>
        public void ParseRaw(){
            if(wait_bytes > 0){
                if(!(recv_str.Length < wait_bytes)){
                    var d = recv_str.Substring( 0,  wait_bytes);
                    recv_str = recv_str.Substring(wait_bytes);
                    Cmd(d);
                    // Any value other than a positive one makes the next pass look for a length
                    // prefix again.
                    wait_bytes=-1;
                    ParseRaw();
                    return;
                }
            }else{
                // Finds the first DLM2 in the buffered text; the parse only proceeds when it sits
                // after at least one character.
                int p1=recv_str.IndexOf(Connect.DLM2);
                if(p1 >0){
                    var d = recv_str.Substring(0, p1);
                    // Throws FormatException if the text before the found character is not an
                    // integer, and that ends Recv.
                    wait_bytes=int.Parse(d);
                    recv_str = recv_str.Substring(p1+Connect.DLM2.Length);
                    ParseRaw();
                    return;
                }
            }
        }
        /// <summary>
        /// Decodes one frame: base64 to UTF-8 text, then splits the text on DLM1 into the argument
        /// array passed to ServerCmd.
        /// </summary>
        public void Cmd(string base64){
            var arr = Convert.FromBase64String(base64);            
            var str = Encoding.UTF8.GetString(arr);      
            var ps = str.Split(Connect.PDLM1,StringSplitOptions.None);            
            connect.ServerCmd(ps);
        }
    }
}
