/*
 * Applies culture-specific resources to Windows Forms UI through ComponentResourceManager.
 * ShowUpdate walks every open form, records its name in the static formName, and calls
 * localizeForm. localizeForm applies the form's "$this" entry, walks the control tree through
 * applyResources, then uses reflection on instance fields to reach components that have a Name
 * property. applyResources treats UIComboBox and UIDataGridView specially and handles other
 * controls by name. GetLangName maps language codes read from QtLang to culture names.
 */
using log4net;
using MultiLangDll;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

public class LanguageSet
{
	/// <summary>
	/// applyResources reads this; when localizeForm is called directly, it still holds the last
	/// name ShowUpdate set, or null.
	/// </summary>
	private static string formName;
    /// <summary>
    /// Re-applies the current UI culture's resources to every open form. formName holds the name of
    /// the form being processed, and applyResources reads it.
    /// </summary>
    public static void ShowUpdate()
    {

        foreach (Form f in Application.OpenForms)
        {
            // formName must be set before localizeForm runs, because applyResources checks it to decide
            // whether to skip a form's controls.
            formName = f.Name;
            localizeForm(f);
        }
    }
    public static string GetLangName()
    {
        string langName = QtLang.SysReadLang();
        //"zh", "zh-Hant", "Lang", "jp", en.
        if (langName == "zh") { langName = "zh-CN"; }
        if (langName == "zh-Hant") { langName = "zh-TW"; }
        return langName;
    }
   
    public static void localizeForm(Form frm)
    {
        ComponentResourceManager manager = new ComponentResourceManager(frm.GetType());
        try { manager.ApplyResources(frm, "$this"); }
        catch (Exception) { }
        // Each stage has its own try, so a failure in one still lets the later stages run.
        try { applyResources(manager, frm.Controls); } catch (Exception) { }

        //列出所有的字段和属性名
        try
        {
            // This reaches components held in fields, not only those in the Controls tree.
            foreach (FieldInfo fieldInfo in frm.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                try
                {
					if(fieldInfo.GetValue(frm) == null)  //缺少继续
                    {
                        continue;
                    }

					//把Name属性进行本土化
					object component = fieldInfo.GetValue(frm);

					PropertyInfo nameProperty = component.GetType().GetProperty("Name");
                    if (nameProperty==null)  //没有    Name属性继续
                    {
                        continue;
                    }
					
					string componentName = nameProperty.GetValue(component)?.ToString();//Name属性 也是 Resource对应的本土化语言

					// An empty or whitespace Name falls back to the field name as the resource
					// key.
					if (componentName==null | string.IsNullOrWhiteSpace(componentName))
                    {
                        manager.ApplyResources(component, fieldInfo.Name);
                    }
                    else
                    {
                        manager.ApplyResources(component, componentName);
                       
                    } 

				}
				catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
              
            }
        }
        catch (Exception) { }
    }
	

	private static void applyResources(ComponentResourceManager manager, Control.ControlCollection ctls)
	{
		foreach (Control ctl in ctls)
		{
			try
			{
				switch (ctl.GetType().ToString())
				{
					case "Sunny.UI.UIComboBox":
						{
							UIComboBox comboBox = (UIComboBox)ctl;
							if (comboBox.Name == "LanguageCBo3")
							{
								// continue also skips the child recursion below, so nothing inside
								// this box is localized.
								continue;
							}
							if (comboBox.DataSource != null) break; // Windows Forms refuses to change a bound list's items (Mono would take them)
							int count = comboBox.Items.Count;
							for (int i = 0; i < count; i++)
							{
								// Keys run Name.Items, Name.Items1, Name.Items2; a box named cb
								// with three items reads cb.Items, cb.Items1 and cb.Items2.
								if (i <= 0)
								{
									comboBox.Items[i] = manager.GetString(comboBox.Name + ".Items");
								}
								else
								{
									comboBox.Items[i] = manager.GetString(comboBox.Name + ".Items" + i);
								}
							}
							break;
						}
					case "Sunny.UI.UIDataGridView":
						{
							UIDataGridView dgv = (UIDataGridView)ctl;
							foreach (DataGridViewColumn c in dgv.Columns)
							{
								manager.ApplyResources(c, c.Name);
							}
							break;
						}
					default:
						// On forms FMain and FMain4k no plain control gets resources, and Setup11
						// and Setup114K are skipped on every form, yet recursion still reaches
						// their children.
						if (formName != "FMain" && ctl.Name != "Setup11" && formName != "FMain4k" && ctl.Name != "Setup114K")
							manager.ApplyResources(ctl, ctl.Name);
						break;
				}
			}
			catch (Exception)
			{
			}
			try
			{
				// This runs after the switch, including after the break for a bound combo box, so
				// nested containers are always visited.
				applyResources(manager, ctl.Controls);
			}
			catch (Exception)
			{
			}
		  
		}
	}
}
