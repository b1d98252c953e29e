// Detects the language of a text and translates it, through the endpoint in App.config.
// Usage: Example.exe APPID TO TEXT
namespace Yam.Microsoft.Translator.Example {
    
    /// <remarks/>
    public static class Program {
        
        /// <remarks/>
        public static void Main(string[] args) {
            string appId = args[0];
            string to = args[1];
            string text = args[2];
            Yam.Microsoft.Translator.TranslatorService.LanguageServiceClient client = new Yam.Microsoft.Translator.TranslatorService.LanguageServiceClient();
            string from = client.Detect(appId, text);
            System.Console.WriteLine("Detected: " + from);
            System.Console.WriteLine("Translation: " + client.Translate(appId, text, from, to, "text/plain", "general"));
            client.Close();
        }
    }
}
