using System.Configuration;

namespace DordeVan.BLL.Config{
    /// <summary>
    /// An easy way to control the settings for your Calendar module via the configuration file.
    /// </summary>
    public class CalendarElement :ConfigurationElement{        
        /// <summary>
        /// The url keyword you want to indicate within your url to map to the ViewEvent page. Default = "Events".
        /// </summary>    
        [ConfigurationProperty("urlIndicator", DefaultValue = "Events")]
        public string URLIndicator{
            // An explicitly empty urlIndicator attribute does not get the declared DefaultValue,
            // so "Events" is also applied here as a fallback.
            get{
                string indicator =  this["urlIndicator"].ToString();
                if(string.IsNullOrEmpty(indicator)){
                    indicator = "Events";
                }
                return indicator;
            }
            set { this["urlIndicator"] = value; }
            
        }        
    }
}
