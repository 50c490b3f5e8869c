/*
 * Gathers a folder's file-source records page by page into the shared record table dt4, then
 * exports that table to text or XML files. recordSources follows the paging token returned by
 * getCidFileSources and getCidFileSourcesNextPage until the listing ends, then
 * file_sources_messagesToDataTable turns each record into a comma-joined row on the form's UI
 * thread. getRecordSources later filters a copy of the table by the share flag, applies the grid's
 * current sort, and hands the copy to the writer chosen in the second combo box. The writer
 * strategy is stored in the writeToTXTFile or writeToXMLFile field before use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入XML;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT;
using wangpanjiexi5._0.接口.datatable委托接口;
using wangpanjiexi5._0.信息集合.用户信息.自动刷分;

namespace wangpanjiexi5._0
{

    public partial class FormMain : Form
    {

        #region recordSources
        /// <summary>
        /// Returns the same user_file_messages it was given, with every fetched page appended to
        /// file_sources. Rows are written to dt4, not to a parameter, and only once, after the last
        /// page. If the first page is empty, nothing is added and only recordSources_changelbfm_1
        /// is called. For example, three pages with tokens A, B and then none: pages 1 to 3 are
        /// appended, then one call writes all of them.
        /// </summary>
        private user_file_messages recordSources(user_base_messages user_base_messages_lingshi, user_file_messages user_file_messages_lingshi, TextBox rtboxInfo1)
        {
            string next_page = string.Empty;
            string next_page_nextpage = string.Empty;
            // next_page receives the token for the following page; an empty or null token means
            // the listing has no more pages.
            List<file_sources_messages> file_sources_messages_list1 = getCidFileSources(user_file_messages_lingshi.aid, user_file_messages_lingshi.cid, out next_page
                , user_base_messages_lingshi.user_id, user_base_messages_lingshi.cookie);
            if (file_sources_messages_list1.Count == 0)
            {
                recordSources_changelbfm_1(user_file_messages_lingshi.name, rtboxInfo1);
            }
            else
            {
                user_file_messages_lingshi.file_sources.AddRange(file_sources_messages_list1);
                if (!string.IsNullOrEmpty(next_page))
                {
                    while (!string.IsNullOrEmpty(next_page))
                    {
                        List<file_sources_messages> file_sources_messages_list_nextpage = getCidFileSourcesNextPage(user_file_messages_lingshi.aid, next_page, out next_page_nextpage
                            , user_base_messages_lingshi.user_id, user_base_messages_lingshi.cookie);
                        // An empty page ends paging even if a token was expected, but the records
                        // already gathered are still written.
                        if (file_sources_messages_list_nextpage.Count == 0)
                        {
                            file_sources_messagesToDataTable(user_file_messages_lingshi, user_base_messages_lingshi, dt4, rtboxInfo1);
                            next_page = null;    //此目录检查完毕
                            break;
                        }
                        user_file_messages_lingshi.file_sources.AddRange(file_sources_messages_list_nextpage);
                        if (string.IsNullOrEmpty(next_page_nextpage))
                        {
                            file_sources_messagesToDataTable(user_file_messages_lingshi, user_base_messages_lingshi, dt4, rtboxInfo1);
                            next_page = null;    //此目录检查完毕
                            break;
                        }
                        else
                        {
                            // The new token becomes the loop condition; it is cleared so the next
                            // call's out value is not mixed with this one.
                            next_page = next_page_nextpage;
                            next_page_nextpage = string.Empty;
                        }
                    }
                }
                else
                {
                    file_sources_messagesToDataTable(user_file_messages_lingshi, user_base_messages_lingshi, dt4, rtboxInfo1);
                }
            }
            return user_file_messages_lingshi;
        }
        /// <summary>
        /// Called after paging ends, so file_sources already holds every page. Each record becomes
        /// one row in dt through a synchronous Invoke, so table changes run on the form's thread
        /// even when paging runs elsewhere.
        /// </summary>
        private void file_sources_messagesToDataTable(user_file_messages user_file_messages_lingshi, user_base_messages user_base_messages_lingshi
            , DataTable dt, TextBox rtboxInfo1)
        {
            if (user_file_messages_lingshi.file_sources.Count == 0)
            {
                recordSources_changelbfm_1(user_file_messages_lingshi.name, rtboxInfo1);
            }
            else
            {
                // One delegate is built and reused for every record. It reads
                // file_sources_messages_lingshi, which is declared outside the loop and reassigned
                // each pass. Because Invoke blocks until the delegate has run, each call sees the
                // current record. Moving that declaration inside the loop would make the cached
                // delegate add the first record every time.
                MethodInvoker methodinvoker_2 = null;
                file_sources_messages file_sources_messages_lingshi = null;
                foreach (file_sources_messages file_sources_messages_item in user_file_messages_lingshi.file_sources)
                {
                    file_sources_messages_lingshi = file_sources_messages_item;
                    // Field order in the joined string is sha1, pick_code, file_name, user_id,
                    // file_id, is_temp, file_size, time, is_share. is_share is the ninth value,
                    // which getRecordSources reads as column index 8.
                    if (methodinvoker_2 == null) { methodinvoker_2 = new MethodInvoker(() => { string add_string = file_sources_messages_lingshi.sha1 + "," + file_sources_messages_lingshi.pick_code + "," + file_sources_messages_lingshi.file_name
                                             + "," + user_base_messages_lingshi.user_id + "," + file_sources_messages_lingshi.file_id + "," + file_sources_messages_lingshi.is_temp + "," + file_sources_messages_lingshi.file_size + "," + file_sources_messages_lingshi.time + "," + file_sources_messages_lingshi.is_share;
                                                           dataTable_control.addOneRow_DataTable(new 接口.datatable接口.addOneRow_DataTableMethodDelegate(addOneRow.addOneRow_delegate), dt, add_string, 0, 0, 10, 50);
                        });
                    }
                    this.Invoke(methodinvoker_2);
                }
                recordSources_changelbfm_3(user_file_messages_lingshi.name, rtboxInfo1);
            }
        }
        #endregion

        #region getRecordSources
        /// <summary>
        /// Exports the shared record table dt4 and reports to rtboxInfo4.
        /// </summary>
        private void getRecordSourcesClick()
        {
            getRecordSources(dt4, rtboxInfo4);
        }
        /// <summary>
        /// Builds a filtered, sorted copy of dt and writes it, leaving dt itself unchanged. Clone
        /// gives an empty table with the same columns. Any first-combo index other than 0, 1 or 2
        /// therefore exports only headers or nothing.
        /// </summary>
        private void getRecordSources(DataTable dt, TextBox rtboxInfo1)
        {
            DataTable dt_linshi = dt.Clone();
            int select1 = 0;
            int select2 = 0;
            // Both combo box indices are read inside Invoke so the controls are accessed on the UI
            // thread; the lambda writes back into the captured locals.
            this.Invoke((MethodInvoker)(() => { select1 = this.comboBox_record_share.SelectedIndex; select2 = this.comboBox_record_method.SelectedIndex; }));
            if (dt.Rows.Count == 0)
            {
                copySources_changelbfm_0(rtboxInfo1);
            }
            else
            {
                // Index 0 keeps all rows, 1 keeps rows whose column 8 reads "True", and 2 keeps
                // rows whose column 8 reads "False".
                if (select1 == 0)
                {
                    dt_linshi = dt.Copy();
                }
                if (select1 == 1)
                {
                    Object[] object_linshi = new Object[dt.Columns.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr[8].ToString() == "True")
                        {
                            // Rows.Add copies the array's values into a new row, so reusing one
                            // array across iterations is harmless.
                            dr.ItemArray.CopyTo(object_linshi, 0);
                            dt_linshi.Rows.Add(object_linshi);
                        }
                    }
                }
                if (select1 == 2)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Object[] object_linshi = new Object[dt.Columns.Count];
                        DataRow dr = dt.Rows[i];
                        if (dr[8].ToString() == "False")
                        {
                            dr.ItemArray.CopyTo(object_linshi, 0);
                            dt_linshi.Rows.Add(object_linshi);
                        }
                    }
                }
                // When the grid is unsorted neither branch matches, s_sort stays empty, and the
                // view keeps the copy's order. A sorted column's Name must also be a column name
                // in the table, or setting Sort fails.
                string s_sort = String.Empty;
                if (dtgGridViewRecord.SortOrder.ToString() == "Ascending")
                {
                    s_sort = dtgGridViewRecord.SortedColumn.Name + " ASC";
                }
                else if (dtgGridViewRecord.SortOrder.ToString() == "Descending")
                {
                    s_sort = dtgGridViewRecord.SortedColumn.Name + " DESC";
                }
                dt_linshi.DefaultView.Sort = s_sort;
                // ToTable materializes the view so writers receive rows in the sorted order rather
                // than the underlying order.
                dt_linshi = dt_linshi.DefaultView.ToTable();
                // Cases 0 to 2 write text files to fixed paths; case 3 asks for an XML path first.
                // Any other index writes nothing. In each case a nonzero count from the writer
                // opens the file with its associated program.
                switch (select2)
                {
                    case 0:
                        this.Invoke(new MethodInvoker(() =>
                        {
                            writeToTXTFile = new write115downloadAddressMessagesToTXTFile_only1_3();
                            int add = dataTable_control.writeToTXTFile_DataTable(new 接口.datatable接口.writeToTXTFile_DataTableMethodDelegate(writeToTXTFile.writeToTXTFile_delegate), dt_linshi, allFileNames.write115downloadAddressMessagesToTXTFile_only1_1_file_txt);
                            writeFile_retunMessage_decide(add, allFileNames.write115downloadAddressMessagesToTXTFile_only1_1_file_txt, rtboxInfo4);
                            if (add != 0)
                            {
                                System.Diagnostics.Process.Start(allFileNames.write115downloadAddressMessagesToTXTFile_only1_1_file_txt);
                            }
                        }));
                        break;
                    case 1:
                        this.Invoke(new MethodInvoker(() =>
                        {
                            writeToTXTFile = new write115AddressAndFileNameMessagesToTXTFile_only2_2();
                            int add = dataTable_control.writeToTXTFile_DataTable(new 接口.datatable接口.writeToTXTFile_DataTableMethodDelegate(writeToTXTFile.writeToTXTFile_delegate), dt_linshi, allFileNames.write115AddressAndFileNameMessagesToTXTFile_only2_1_file_txt);
                            writeFile_retunMessage_decide(add, allFileNames.write115AddressAndFileNameMessagesToTXTFile_only2_1_file_txt, rtboxInfo4);
                            if (add != 0)
                            {
                                System.Diagnostics.Process.Start(allFileNames.write115AddressAndFileNameMessagesToTXTFile_only2_1_file_txt);
                            }
                        }));
                        break;
                    case 2:
                        this.Invoke(new MethodInvoker(() =>
                        {
                            writeToTXTFile = new writesha1AndfileNameAndfileSizeMessagesToTXTFile_only3_1();
                            int add = dataTable_control.writeToTXTFile_DataTable(new 接口.datatable接口.writeToTXTFile_DataTableMethodDelegate(writeToTXTFile.writeToTXTFile_delegate), dt_linshi, allFileNames.sha1FileNameFizeSize_file_txt);
                            writeFile_retunMessage_decide(add, allFileNames.sha1FileNameFizeSize_file_txt, rtboxInfo4);
                            if (add != 0)
                            {
                                System.Diagnostics.Process.Start(allFileNames.sha1FileNameFizeSize_file_txt);
                            }
                        }));
                        break;
                    case 3:
                        this.Invoke(new MethodInvoker(() =>
                        {
                            // The dialog result replaces the stored path, including a null result,
                            // and a null path skips writing entirely.
                            allFileNames.sources_file_xml = fileDialog_control.saveFileDialog_sources_file(saveFileDialog1, allFileNames.sources_file_xml);
                            if (allFileNames.sources_file_xml != null)
                            {
                                writeToXMLFile = new writeDetailMessagesToXMLFile();
                                int add = dataTable_control.writeToXMLFile_DataTable(new 接口.datatable接口.writeToXMLFile_DataTableMethodDelegate(writeToXMLFile.writeToXMLFile_delegate), dt_linshi, allFileNames.sources_file_xml);
                                writeFile_retunMessage_decide(add, allFileNames.sources_file_xml, rtboxInfo4);
                                if (add != 0)
                                {
                                    System.Diagnostics.Process.Start(allFileNames.sources_file_xml);
                                }
                            }
                        }));
                        break;
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// When disposing is true, the designer's components container and the controls it owns are
        /// released before the base Form cleanup runs; finalizer calls skip that step.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
