/*
 * Turns a numeric translation-direction id into a readable 'source-target' label. It uses
 * localized language names from the Soldevio.Data assembly's resources when they load, and enum
 * names otherwise.
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Globalization;
using Soldevio;
using Soldevio.Data;


namespace ConnectionManager
{
    internal class SoldevioDataResourcesProvider
    {
        ResourceManager soldevioDataResManager;

        public SoldevioDataResourcesProvider(string lang)
        {
            this.soldevioDataResManager = GetSoldevioDataResources(lang);
        }
        private ResourceManager GetSoldevioDataResources(string lang)
        {
            try
            {
                // Russian uses the base resource name; any other code adds a suffix, so 'en' gives
                // LocalizedStrings_en.
                string dataPostfix = lang != "ru" ? "_" + lang : String.Empty;
                var resManager = new ResourceManager("Soldevio.Data.Resources.LocalizedStrings" + dataPostfix,
                Assembly.Load("Soldevio.Data"));
                // Loaded here, so that a language with no resource fails now rather than at lookup.
                resManager.GetResourceSet(CultureInfo.InvariantCulture, true, true);
                return resManager;
            }
            catch
            {
                // Any load failure leaves the manager null, so every lookup falls back to enum
                // names.
                return null;
            }
        }

        private String GetSoldevioDataLoc(string key)
        {
            return soldevioDataResManager?.GetString(key);
        }

        public String GetHumanDirectionName(int dirId)
        {
            var slidSource = (Slid)dirId.GetSource();
            var slidTarget = (Slid)dirId.GetTarget();

            // Keys are 'Lang_' followed by the numeric language value.
            var sourceName = GetSoldevioDataLoc("Lang_" + (int)slidSource) ?? slidSource.ToString();
            var targetName = GetSoldevioDataLoc("Lang_" + (int)slidTarget) ?? slidTarget.ToString();

            return sourceName + "-" + targetName;
        }
    }
}
