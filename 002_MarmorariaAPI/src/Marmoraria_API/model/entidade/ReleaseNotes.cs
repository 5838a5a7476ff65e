/*
 * Dapper.Contrib entity for tb_releasenotes storing build and version strings, a release date,
 * descriptions and an active flag.
 */
using Dapper.Contrib.Extensions;
using System;

[Table("tb_releasenotes")]
public class ReleaseNotes
{
    public long id { get; set; }

    public string s_build_number { get; set; }

    public DateTime d_data_release { get; set; }

    public string s_version_number { get; set; }

    public string s_descriptions { get; set; }

    public bool b_active { get; set; }
}
