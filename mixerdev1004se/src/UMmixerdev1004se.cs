/*
 * Stores per-port device flags, a manager holding a device controller, and a base Form that
 * brackets GUI commands. Forms get their controller directly or copy it from the manager.
 * GUICommandStart shows a wait cursor only on a visible form; GUICommandEnd refreshes forms
 * through the manager, calls SwitchModularDisable and restores the default cursor, so a controller
 * must be set first.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using jrd001UILib;


using midenia;
using jrdresxLib;

namespace mixerdev1004se
{
public class MixerDev1004SE_SerialPortData
{


    public System.String Name;
    public System.Boolean IsHandle;
    public System.Boolean IdPassing;
    public System.Boolean[] DeviceIDPassing;

    public System.Boolean[][] DeviceIDArray;

        public MixerDev1004SE_SerialPortData()
    {
            // Only the outer 16 slots are allocated; each stays null until CreateDevice fills it.
            DeviceIDArray = new System.Boolean[16][];
            DeviceIDPassing = new System.Boolean[4];
        }

    public void CreateDevice(byte IDIndex)
    {

        // IDIndex must be below 16; calling again replaces that slot with a fresh all-false array.
        DeviceIDArray[IDIndex] = new System.Boolean[4];

    }

};


public class UMmixerdev1004se
{

    public MixerDev1004SE DeviceCtrl;


    public UMmixerdev1004se()
    {

    }

    public void RefreshAllForm()
    {
    }
};



public class mixerdev1004seBaseForm : Form {
    public MixerDev1004SE DeviceCtrl;
    public UMmixerdev1004se UImaganer;

    public mixerdev1004seBaseForm()
    {
	try{
	DeviceCtrl = null;
	UImaganer = null;
	}
	catch{
		Dispose(true);
		throw;
	}
    }

    public void SetMixerDev1004SE(MixerDev1004SE ctrl)
    {
       DeviceCtrl = ctrl;
    }

    public void SetUMmixerdev1004se(UMmixerdev1004se UM)
    {

        UImaganer = UM;
        // Overwrites any controller given earlier through SetMixerDev1004SE; UM must be non-null.
        DeviceCtrl = UImaganer.DeviceCtrl;
    }

    [return:MarshalAs(UnmanagedType.U1)]public bool GUICommandStart()
    {
	bool Return_Func;

        // A hidden form returns false and keeps its cursor.
        if (!Visible)
        {
            Return_Func = false;
            return Return_Func;
        }
        Cursor = Cursors.WaitCursor;
        Return_Func = true;
        return Return_Func;
    }

    [return:MarshalAs(UnmanagedType.U1)]public bool GUICommandEnd()
    {
	bool Return_Func;
        if (UImaganer != null)
        {
            UImaganer.RefreshAllForm();
        }

        DeviceCtrl.ControlUnit.SwitchModularDisable();
        Cursor = Cursors.Default;
        Return_Func = true;
        return Return_Func;
    }
};

}
