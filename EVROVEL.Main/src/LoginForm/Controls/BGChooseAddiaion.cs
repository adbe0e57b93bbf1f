/*
 * Provides a cascading province, city and county picker whose three drop-downs are filled from
 * IPlATFORM_ALLAREABLL. The children of each area are fetched by its BHCODE_ID, and the provinces
 * by parent id "0". Choosing a province rebuilds the city list and clears the city and county, and
 * choosing a city rebuilds the county list. Each id is found by using the drop-down's
 * SelectedIndex as an index into a fresh query of the same parent, so the lists must keep the
 * order the service returns. Ids set before the control loads are shown as a preselected chain by
 * the Load handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KG.Framework.Controls;
using KG.Application.IBLL;
using KG.Application;
using KG.Application.Enties;
using EVROVEL.Main.Permissions;

namespace EVROVEL.Main.LoginForm.Controls
{
    public class BGChooseAddiaion : UserControl
    {
        public event NameChangeDelegate AreaNameChangeEvent;
        public delegate void NameChangeDelegate(string value, int areatype);

        /// <summary>
        /// Province, City and County hold names. Their setters only store the value, and the
        /// selection handlers overwrite them.
        /// </summary>
        public string Province
        {
            get
            {
                return _province;
            }
            set
            {
                _province = value;
            }
        }

        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }

        public string County
        {
            get
            {
                return _county;
            }
            set
            {
                _county = value;
            }
        }


        void BGChooseAddiaion_AreaChangeEvent(string value, int areatype)
        {
            if (AreaNameChangeEvent != null)
            {
                AreaNameChangeEvent(value, areatype);
            }
        }

        public event IDChangeDelegate AreaIDChangeEvent;
        public delegate void IDChangeDelegate(string value, int areatype);

        /// <summary>
        /// Setting these ids before Load makes the Load handler show those areas and fill the list
        /// below each one. The selection handlers overwrite them later.
        /// </summary>
        public string ProvinceID
        {
            get
            {
                return _provinceid;
            }
            set
            {
                _provinceid = value;
            }
        }

        public string CityID
        {
            get
            {
                return _cityid;
            }
            set
            {
                _cityid = value;
            }
        }

        public string CountyID
        {
            get
            {
                return _countyid;
            }
            set
            {
                _countyid = value;
            }
        }

        void BGChooseAddiaion_AreIDaChangeEvent(string value, int areatype)
        {
            if (AreaIDChangeEvent != null)
            {
                AreaIDChangeEvent(value, areatype);
            }
        }

        string _province, _city, _county;

        public BGChooseAddiaion()
        {
            InitializeComponent();
            this.AreaNameChangeEvent += new NameChangeDelegate(BGChooseAddiaion_AreaChangeEvent);
            this.AreaIDChangeEvent += new IDChangeDelegate(BGChooseAddiaion_AreIDaChangeEvent);
        }
        string _provinceid, _cityid, _countyid;

        /// <summary>Code of the most precise area picked: the county, else the city, else the province.</summary>
        public string ADCode
        {
            get
            {
                if (ddlCounty.Text != "") return _countyid;
                if (ddlCity.Text != "") return _cityid;
                return _provinceid;
            }
        }

        /// <summary>The picked province, city and county names, joined.</summary>
        public string AreaName
        {
            get { return ddlProvince.Text + ddlCity.Text + ddlCounty.Text; }
        }

        /// <summary>
        /// Fills the provinces first. Then, for each preset id, it sets that drop-down's text and
        /// loads its children into the next list, so CityID fills the counties and CountyID only
        /// sets text. Each lookup is a separate service call, and no list is cleared first.
        /// </summary>
        private void BGChooseAddiaion_Load_1(object sender, EventArgs e)
        {
            InitProvince();
            if (_provinceid!=null)
            {
                var resualt = getAreaByid(_provinceid);
                if (resualt != null)
                {
                    ddlProvince.Text = resualt.PLATFORM_ALLAREA_AREANAME;
                    foreach (var item in getAreaByPid(resualt.PLATFORM_ALLAREA_BHCODE_ID))
                    {
                        ddlCity.DataSource.Add(item.PLATFORM_ALLAREA_AREANAME);
                        ddlCity.Items.Add(item.PLATFORM_ALLAREA_AREANAME);
                    }
                }
            }
            if (_cityid != null)
            {
                var resualt = getAreaByid(_cityid);
                if (resualt != null)
                {
                    ddlCity.Text = resualt.PLATFORM_ALLAREA_AREANAME;
                    foreach (var item in getAreaByPid(resualt.PLATFORM_ALLAREA_BHCODE_ID))
                    {
                        ddlCounty.DataSource.Add(item.PLATFORM_ALLAREA_AREANAME);
                        ddlCounty.Items.Add(item.PLATFORM_ALLAREA_AREANAME);
                    }
                }
            }        
            if (_countyid!=null)
            {
                var county = getAreaByid(_countyid);
                if (county != null)
                {
                    ddlCounty.Text = county.PLATFORM_ALLAREA_AREANAME;
                }
            }
        }

        /// <summary>
        /// 初始化省
        /// </summary>
        private void InitProvince()
        {
            // Parent id "0" selects the top-level areas. Names go to both DataSource and Items in
            // the order of the query result, which the province handler relies on.
            foreach (var item in getAreaByPid("0"))
            {
                ddlProvince.DataSource.Add(item.PLATFORM_ALLAREA_AREANAME);
                ddlProvince.Items.Add(item.PLATFORM_ALLAREA_AREANAME);
            }
        }
        /// <summary>
        /// 按pid获取省市县
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        private List<PlATFORM_ALLAREA> getAreaByPid(string pid)
        {
            var syncObject = new object();
            lock (syncObject)
            {
                // Starts as an empty list, so a failed query yields no entries. A successful query
                // returns Extend cast with as, which is null if Extend is not a list of areas.
                List<PlATFORM_ALLAREA> result = new List<PlATFORM_ALLAREA>();
                var area = AppFactory.Resolve<IPlATFORM_ALLAREABLL>().getAreaByPidAndType(pid);
                if (area.Cols.Exists(ColumnNames.STATUS) && area.Actions.Exists(p => p.ToString() == ColumnNames.QueryAll))
                {
                    result = area.Extend as List<PlATFORM_ALLAREA>;
                }
                return result;
            }
        }
        /// <summary>
        /// 通过id获取省市
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private PlATFORM_ALLAREA getAreaByid(string id)
        {
            // Returns null unless the result has STATUS and a QueryOne action.
            var area = AppFactory.Resolve<IPlATFORM_ALLAREABLL>().getAreaById(id);
            if (area.Cols.Exists(ColumnNames.STATUS) && area.Actions.Exists(p => p.ToString() == ColumnNames.QueryOne))
            {
                return area.Extend as PlATFORM_ALLAREA;
            }
            return null;
        }

        private void ddlCounty_OnSelectedValueChanged(object sender, BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownEventArgs e)
        {
            _county = ddlCounty.Text;
            // SelectedIndex -1 means nothing is chosen. Otherwise the index picks the same
            // position from a fresh county query for _cityid, and that record is fetched again by
            // its id to read the id.
            if (ddlCounty.SelectedIndex != -1)
            {
                _countyid = getAreaByid(getAreaByPid(_cityid)[ddlCounty.SelectedIndex].PLATFORM_ALLAREA_BHCODE_ID).PLATFORM_ALLAREA_BHCODE_ID;
            }
        }

        private void ddlProvince_OnSelectedValueChanged(object sender, BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownEventArgs e)
        {
            // A new province keeps its name, blanks the city and county text, names and ids and
            // empties the county list before the city list is rebuilt.
            _province = ddlProvince.Text;
            _county = ddlCounty.Text = _city = ddlCity.Text = "";
            _cityid = _countyid = null;
            ddlCounty.DataSource.Clear();
            ddlCounty.Items.Clear();

            if (ddlProvince.SelectedIndex != -1)
            {
                // Example: choosing the third province, index 2, takes the third record of
                // getAreaByPid("0"), which matches the order in which InitProvince added the
                // names.
                _provinceid = getAreaByPid("0")[ddlProvince.SelectedIndex].PLATFORM_ALLAREA_BHCODE_ID;
                // The check and the loop each query the service. On a null list the handler
                // returns and leaves the city list untouched.
                if (getAreaByPid(_provinceid) == null)
                {
                    return;
                }
                ddlCity.DataSource.Clear();
                ddlCity.Items.Clear();
                foreach (var item in getAreaByPid(_provinceid))
                {
                    ddlCity.DataSource.Add(item.PLATFORM_ALLAREA_AREANAME);
                    ddlCity.Items.Add(item.PLATFORM_ALLAREA_AREANAME);
                }
            }
        }

        private void ddlCity_OnSelectedValueChanged(object sender, BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownEventArgs e)
        {
            // A new city keeps its name and blanks the county name and id. The county list is
            // rebuilt below from the new city id.
            _city = ddlCity.Text;
            _county = "";
            _countyid = null;
            if (ddlCity.SelectedIndex != -1)
            {
                // Uses the same index mapping as for provinces, against the children of
                // _provinceid. The county list is then rebuilt from the chosen city id.
                _cityid = getAreaByPid(_provinceid)[ddlCity.SelectedIndex].PLATFORM_ALLAREA_BHCODE_ID;
                ddlCounty.DataSource.Clear();
                ddlCounty.Items.Clear();
                foreach (var item in getAreaByPid(_cityid))
                {
                    ddlCounty.DataSource.Add(item.PLATFORM_ALLAREA_AREANAME);
                    ddlCounty.Items.Add(item.PLATFORM_ALLAREA_AREANAME);
                }
            }
        }
        private void BGChooseAddiaion_Click(object sender, EventArgs e)
        {
            // A click on the control's own surface moves focus to the control.
            this.Focus();
        }

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        public BriveLinComponents.BGControls.DropDown.BGDropDownList ddlCounty;
        public BriveLinComponents.BGControls.DropDown.BGDropDownList ddlCity;
        public BriveLinComponents.BGControls.DropDown.BGDropDownList ddlProvince;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the three drop-downs in equal thirds of one row and attaches the selection,
        /// Load and Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ddlProvince = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.ddlCity = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.ddlCounty = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ddlProvince, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ddlCity, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ddlCounty, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ddlProvince
            // 
            this.ddlProvince.Dock = DockStyle.Fill;
            this.ddlProvince.Name = "ddlProvince";
            this.ddlProvince.OnSelectedValueChanged += this.ddlProvince_OnSelectedValueChanged;
            // 
            // ddlCity
            // 
            this.ddlCity.Dock = DockStyle.Fill;
            this.ddlCity.Name = "ddlCity";
            this.ddlCity.OnSelectedValueChanged += this.ddlCity_OnSelectedValueChanged;
            // 
            // ddlCounty
            // 
            this.ddlCounty.Dock = DockStyle.Fill;
            this.ddlCounty.Name = "ddlCounty";
            this.ddlCounty.OnSelectedValueChanged += this.ddlCounty_OnSelectedValueChanged;
            // 
            // BGChooseAddiaion
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BGChooseAddiaion";
            this.Load += new EventHandler(this.BGChooseAddiaion_Load_1);
            this.Click += new EventHandler(this.BGChooseAddiaion_Click);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
