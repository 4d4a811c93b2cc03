/*
 * Runs a reconnecting TCP client. Each outgoing string is framed as its Base64 length, then DLM2,
 * then the Base64 text, and incoming traffic goes to an Answer instance. Start repeatedly calls
 * Start2, which resolves the host once, connects, then awaits answer.Recv until the connection
 * ends. Start then waits a second and tries again unless status has become Stop or Error.
 * Subclasses override ServerCmd to receive the split command fields and Status to observe status
 * and error changes. SendCmd joins fields with DLM1, which Answer splits on via PDLM1.
 */
using System.Threading.Tasks;
using System.Net.Sockets;
using System.Text;
using System;
using System.Net;


namespace Csgl.TCP{
    public class Connect{
        
        public Connect(string url, int port){
            this.url=url;
            this.port=port;
            answer = new Answer(this);
        }
        public string url = "";
        public int port = 0;
        /// <summary>
        /// At most 10000 attempts, one second apart. A failed connect leaves status at Connecting,
        /// so Start retries.
        /// </summary>
        public async Task Start(){                 
            for(int i=0;i<10000;i++){
                await Start2();
                if(status == ConnectStatus.Stop || status == ConnectStatus.Error) return;
                await Task.Delay(1000);
            }                                   
        }

        /// <summary>
        /// Nulls both fields so the next Start2 builds a new TcpClient.
        /// </summary>
        public  void Close(){
            if(stream != null){
                stream.Close();
                stream = null;
            }
            if(client!= null){
                client.Close();
                client=null;
            }
        }
        /// <summary>
        /// Setting Stop before closing lets Start see it when Recv returns, and end the retry loop.
        /// </summary>
        public  async Task Stop(){//not async
            status = ConnectStatus.Stop;
            Close();
        }

        private async Task Start2(){             
            status = ConnectStatus.Connecting;   
            // The first resolved address is cached across reconnects, so DNS is queried only until
            // one is found.
            if(ipAddress == null){
                var ipAddresses = await Dns.GetHostAddressesAsync(url);
                if(ipAddresses.Length == 0){
                    status=ConnectStatus.Error;       
                    error="не могу определить ip хоста";
                    Status();
                }else{
                    ipAddress=ipAddresses[0];
                }
            }    

            if(client == null){            
                client = new TcpClient();                
            }
            // After a successful connect, this awaits Recv, so Start2 does not return until the
            // connection drops.
            if(!client.Connected){
                try{
                    await client.ConnectAsync(ipAddress, port); 
                }catch(Exception e){
                    Status();
                    Close();
                    return;
                }
                
                status= ConnectStatus.Connected;       
                Status();                      
                stream = client.GetStream(); 
                await answer.Recv();
            }            
        }
        /// <summary>
        /// Example: fields "a" and "b" become "a", DLM1, "b" in one string before framing.
        /// </summary>
        public async Task SendCmd(params string[] arr){
            string str = string.Join(DLM1, arr);
            await SendStr(str);
        }
        public async Task SendStr(string str){
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            var base64 = Convert.ToBase64String(bytes);      
            // Example: "hi" encodes to "aGk=", four characters, so the frame sent is "4_aGk=".
            // Answer reads the number before the first DLM2 as the byte count to wait for.
            string  s=base64.Length+ DLM2 +base64;
            try{
                byte[] toBytes = Encoding.ASCII.GetBytes(s);                       
                await stream.WriteAsync(toBytes, 0,toBytes.Length);      
                await stream.FlushAsync();
            }catch(Exception e){
                Close();          
            }
        }

        private IPAddress ipAddress;
        public  Answer answer;
        public ConnectStatus status = ConnectStatus.Stop;        
        /// <summary>
        /// Two UTF-16 code units forming one non-ASCII character, used as the field separator.
        /// </summary>
        public static string  DLM1 = "\uD83D\uDE80";
        public static string[] PDLM1 = new string[]{DLM1};
        public static string DLM2 = "_";
        public string error;
        private TcpClient client = new TcpClient();
        public NetworkStream stream=null;

        public virtual void ServerCmd(string[] p){

        }
        public virtual void Status(){
            
        }
        
    }
}
