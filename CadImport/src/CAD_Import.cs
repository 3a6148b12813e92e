using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalsaNia.Kernel.Automating;
using ZalsaNia.Cad.Design.Automating;
using ZalsaNia.Cad.Drafting.Automating;

class CAD_Import_Base
{
    /// <summary>
    /// Import a CAD (STEP) file and execute the CAD import wizard
    /// </summary>
    private void ImportStepFile(ref string cadFile, ref List<DocumentId> importedDocs)
    {
        // The caller's list is emptied first, so every early exit leaves it empty and Do treats
        // that as a failed import.
        importedDocs.Clear();
        
        if(cadFile != null)
        {
            int filterId =  GetFilterId_STP();
            if(filterId >= 0) // found matching filter?
            {
                // get first project ID
                List<PdmObjectId> projIds = ZalsaNiaHost.Pdm.GetProjects(true, false);
                // GetProjects(true, false) may return nothing. The import always goes into the
                // first project returned.
                if(projIds.Count > 0) // found projects?
                {
                    PdmObjectId projId = new PdmObjectId(projIds[0].Id);
                    
                    List<string> cadWarnings;
                    List<DocumentId> badDocuments;
                    // Import replaces the caller's list through the ref parameter. Warnings and
                    // bad documents are discarded.
                    importedDocs = ZalsaNiaHost.Documents.Import(filterId, cadFile, projId, out cadWarnings, out badDocuments);
                } 
                else
                {
                    MessageBox.Show("Please open or create a project.", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Failed to get filter", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        else
        {
            MessageBox.Show("CAD file invalid (NULL)!", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

    }

    /// <summary>
    /// Import a CAD (STEP) file with certain options (after ZalsaNia 7.8.0)
    /// </summary>
    virtual protected void ImportStepFileWithOptions(ref string cadFile, ref List<DocumentId> importedDocs)
    {
        // The base version imports nothing, so callers always see an empty list unless a derived
        // class overrides it.
        importedDocs.Clear();
    }

    /// <summary>
    /// import doc's and open first model
    /// </summary>
    public int Do()
    {
        int ret = 0;
        
        try
        {
            // env var == '%cad_file%'
            string cadFile = Environment.GetEnvironmentVariable("cad_file");
            // The list must exist before the import call, because both import methods call Clear
            // on it.
            List<DocumentId> importedDocs = new List<DocumentId>();    // list of imported docs

            // Only 7.17 and later in the 7.x line take the options path. On the base class that
            // path only clears the list, so Do reports a failed import unless a derived class such
            // as CAD_Import_ZalsaNia_7_8 overrides it.
            if(m_apiVerMajor == 7 && m_apiVerMinor >= 17)
            {
                // ZalsaNia 7.17 (2023)
                ImportStepFileWithOptions(ref cadFile, ref importedDocs);
            }
            else
            {
                // ZalsaNia < 7.17
                ImportStepFile(ref cadFile, ref importedDocs);
            }

            // If any, open the first document
            if(importedDocs.Count > 0)
            {
                DocumentId firstDoc = importedDocs[0];
                // Only the first imported document is opened, even when the import produced
                // several.
                ZalsaNiaHost.Documents.Open(ref firstDoc);
                // Returns 1 only when at least one document was imported and opened. Every
                // failure, including exceptions, returns 0.
                ret = 1;
            }
            else
            {
                MessageBox.Show("Failed to import document", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString(), null, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return ret;
    }
        
    /// <summary>
    /// Initialise API 
    /// </summary>
    protected CAD_Import_Base()
    {
        m_apiVerMajor = 0;
        m_apiVerMinor = 0;
        m_apiVerSub = 0;
        m_apiVerSP = 0;
        m_bConnect = false;
        m_bDesignConnect = false;
        m_bDraftConnect = false;

        try
        {
            // Connections are made in order. If one throws, the later hosts stay unconnected and
            // the version stays 0.0, which sends Do down the older import path.
            ZalsaNiaHost.Connect();
            m_bConnect = true;
        
            ZalsaNiaDesignHost.Connect();
            m_bDesignConnect = true;

            ZalsaNiaDraftingHost.Connect();
            m_bDraftConnect = true;
        
            // get API version
            this.InitApiVersion();
        }
        catch(Exception ex)
        {
            MessageBox.Show(ex.ToString(), null, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }

    /// <summary>
    /// Release connections
    /// </summary>
    ~CAD_Import_Base()
    {
        try
        {
            if (m_bDraftConnect)
                ZalsaNiaDraftingHost.Disconnect();
            // The flag is only reset when Disconnect succeeds. Exceptions are swallowed so one
            // failing host does not stop the others from disconnecting.
            m_bDraftConnect = false;
        }
        catch(Exception)
        {
        }
            
        try
        {
            if (m_bDesignConnect)
                ZalsaNiaDesignHost.Disconnect();
            m_bDesignConnect = false;
        }
        catch(Exception)
        {
        }
            
        try
        {
            if (m_bConnect)    
                ZalsaNiaHost.Disconnect();
            m_bConnect = false;
        }
        catch(Exception)
        {
        }
    }
        
    /// <summary>
    /// Determine API version in form of major.minor.sub.sp (for comparison)
    /// </summary>
    private void InitApiVersion()
    {
        int apiVerInt = ZalsaNiaHost.Application.Version;

        int multiplier = 1000;

        // SP
        this.m_apiVerSP = apiVerInt % multiplier;
        apiVerInt /= multiplier;

        // sub
        multiplier = 1000;
        this.m_apiVerSub = apiVerInt % multiplier;
        apiVerInt /= multiplier;

        // minor
        multiplier = 100;
        this.m_apiVerMinor = apiVerInt % multiplier;
        apiVerInt /= multiplier;

        // major
        this.m_apiVerMajor = apiVerInt;
    }
        
    /// <summary>
    /// Get the file import filter ID for STP (STEP)
    /// </summary>
    protected int GetFilterId_STP()
    {
        int ret = GetFilterId(ms_filter_stp);
        if (this.m_apiVerMajor == 7 && this.m_apiVerMinor >= 7) // ZalsaNia 7.7 - ZalsaNia 17.x ?
        {
            // Filter indices shift by one from 7.7 on, so the index found by extension is adjusted
            // before use. If no importer matched, -1 becomes -2 and still fails the >= 0 check.
            ret -= 1;   // old filter id -1 => new filter id
        }
        return ret;
    }

    /// <summary>
    /// Get Importer Id for the selected filter (lower case char recommended)
    /// </summary>
    protected int GetFilterId(string filter)
    {
        int ret = -1;   // no valid index
        
        // An empty filter returns -1 without querying importers. A null filter is not equal to
        // string.Empty and reaches the loop.
        if(filter != string.Empty)
        {
            int numFilter = ZalsaNiaHost.Application.ImporterCount;

            // Stops at the first importer whose extension matches, so the lowest index wins when
            // several importers handle the same extension.
            for (int u = 0; u < numFilter && ret < 0; u++)
            {
                string name;
                string[] fileTypes;

                ZalsaNiaHost.Application.GetImporterFileType(u, out name, out fileTypes);

                // iterate extensions
                for(int i = 0; i < fileTypes.Length; i++)
                {
                    string ext = fileTypes[i];
                    // Extensions reported by the host are lowered before comparing, so the filter
                    // argument must already be lower case, with the leading dot, to match.
                    ext = ext.ToLower();
                    if(ext == filter)
                    {
                        ret = u;
                        break;
                    }
                }
            }
        }

        return ret;

    }
        
    private int m_apiVerMajor;      // API: major version (e.g. 7 for SP 7.8)
    private int m_apiVerMinor;      // API: minor version (e.g. 8 for SP 7.8)
    private int m_apiVerSub;        // API: sub version
    private int m_apiVerSP;         // API: SP version

    private bool m_bConnect;            // connection state
    private bool m_bDesignConnect;      // ZalsaNiaDesignHost connection state
    private bool m_bDraftConnect;       // ZalsaNiaDraftingHost connection state

    // import filter options
    protected static string ms_filter_stp = ".stp"; // *.stp
    protected static string ms_filter_sat = ".sat"; // *.sat
};


/// <summary>
/// Empty subclasses keep the base behaviour. Those deriving from CAD_Import_ZalsaNia_7_8 get the
/// PMI-enabled import on 7.17 and later.
/// </summary>
class CAD_Import_ZalsaNia_7_6 : CAD_Import_Base    // ZalsaNia 7.6
{
};

class CAD_Import_ZalsaNia_7_7 : CAD_Import_Base    // ZalsaNia 7.7
{
};

class CAD_Import_ZalsaNia_7_8 : CAD_Import_Base    // ZalsaNia 7.8
{
    /// <summary>
    /// Import a CAD (STEP) file with certain options (after ZalsaNia 7.8.0)
    /// </summary>
    override protected void ImportStepFileWithOptions(ref string cadFile, ref List<DocumentId> importedDocs)
    {
        importedDocs.Clear();
        
        if(cadFile != null)
        {
            int filterId =  GetFilterId_STP();
            if(filterId >= 0) // found matching filter?
            {
                // get import options
                List<KeyValue> options = ZalsaNiaHost.Application.GetImporterOptions(filterId);

                // change PMIs import option
                for(int i = 0; i < options.Count; ++i) 
                {
                    // read current option, remove it from list
                    var option = options[i];
                    var key = option.Key.ToString();
                    if(key == "IMPORTS_PMI")
                    {
                        // Removing at i shifts later entries down and the loop then skips the one
                        // that moved into slot i. A second IMPORTS_PMI right after a removed one
                        // would stay in the list.
                        options.RemoveAt(i); 
                    }
                }
                
                // add PMI option
                KeyValue opt = new KeyValue("IMPORTS_PMI", "True");
                options.Add(opt);
                
                // get first project ID
                List<PdmObjectId> projIds = ZalsaNiaHost.Pdm.GetProjects(true, false);
                if(projIds.Count > 0) // found projects?
                {
                    PdmObjectId projId = new PdmObjectId(projIds[0].Id);
                    
                    List<string> cadWarnings;
                    List<DocumentId> badDocuments;
                    importedDocs = ZalsaNiaHost.Documents.ImportWithOptions(filterId, options, cadFile, projId, out cadWarnings, out badDocuments);
                } 
                else
                {
                    MessageBox.Show("Please open or create a project.", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Failed to get filter", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        else
        {
            MessageBox.Show("CAD file invalid (NULL)!", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

    }
};   

class CAD_Import_ZalsaNia_7_9 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.9
{
};

class CAD_Import_ZalsaNia_7_10 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.10
{
};

class CAD_Import_ZalsaNia_7_11 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.11
{
};

class CAD_Import_ZalsaNia_7_12 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.12
{
};

class CAD_Import_ZalsaNia_7_13 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.13
{
};

class CAD_Import_ZalsaNia_7_14 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.14
{
};

class CAD_Import_ZalsaNia_7_15 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.15
{
};

class CAD_Import_ZalsaNia_7_16 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.16
{
};

class CAD_Import_ZalsaNia_7_17 : CAD_Import_ZalsaNia_7_8    // ZalsaNia 7.17
{
};
